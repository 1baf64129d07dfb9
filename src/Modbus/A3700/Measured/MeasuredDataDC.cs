/*
 * Holds one reading of a module with four contact inputs, a DC voltage and current, a battery
 * current and one contact output. Over-flag, duality-error and hold information appears both as
 * ushort summary words and as typed per-channel properties.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public sealed class MeasuredDataDC : MeasuredDataModule
    {
        /// <summary>
        /// Input status here uses ContactStatus, while MeasuredDataDI and MeasuredDataDIO keep
        /// input status as a ushort.
        /// </summary>
        public ContactStatus Status_DI_Channel1 { get; set; }

        public ContactStatus Status_DI_Channel2 { get; set; }

        public ContactStatus Status_DI_Channel3 { get; set; }

        public ContactStatus Status_DI_Channel4 { get; set; }

        /// <summary>
        /// The on/off breakdown of this summary word sits in the three Overflag properties below.
        /// Those are stored separately and are not derived here.
        /// </summary>
        public ushort Status_DC_Overflag { get; set; }

        public OnOffType Overflag_DC_Voltage { get; set; }

        public OnOffType Overflag_DC_Current { get; set; }

        public OnOffType Overflag_Batterry_Current { get; set; }

        /// <summary>
        /// These three words sit beside the per-channel DualityError_DI and hold properties further
        /// down. This class keeps no link between the two forms.
        /// </summary>
        public ushort DI_DualityError { get; set; }

        public ushort DI_RisingHold { get; set; }

        public ushort DI_FallingHold { get; set; }

        public float DC_Voltage { get; set; }

        public float DC_Current { get; set; }

        public float Batterry_Current { get; set; }

        public float PulseCounter_DI_Channel1 { get; set; }

        public float PulseCounter_DI_Channel2 { get; set; }

        public float PulseCounter_DI_Channel3 { get; set; }

        public float PulseCounter_DI_Channel4 { get; set; }

        public DualityError DualityError_DI_Channel1 { get; set; }

        public DualityError DualityError_DI_Channel2 { get; set; }

        public DualityError DualityError_DI_Channel3 { get; set; }

        public DualityError DualityError_DI_Channel4 { get; set; }

        public HoldingStatus RisingHold_DI_Channel1 { get; set; }

        public HoldingStatus RisingHold_DI_Channel2 { get; set; }

        public HoldingStatus RisingHold_DI_Channel3 { get; set; }

        public HoldingStatus RisingHold_DI_Channel4 { get; set; }

        public HoldingStatus FallingHold_DI_Channel1 { get; set; }

        public HoldingStatus FallingHold_DI_Channel2 { get; set; }

        public HoldingStatus FallingHold_DI_Channel3 { get; set; }

        public HoldingStatus FallingHold_DI_Channel4 { get; set; }

        /// <summary>
        /// The single contact output has the same status, pulse counter and remaining time fields
        /// as the outputs of MeasuredDataA2D4.
        /// </summary>
        public ContactStatus Status_DO_Channel1 { get; set; }

        public float PulseCounter_DO_Channel1 { get; set; }

        public ushort RemainTime_DO_Channel1 { get; set; }

    }
}
