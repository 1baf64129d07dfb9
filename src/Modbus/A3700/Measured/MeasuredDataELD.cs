/*
 * Holds read values for six leakage channels and one digital output channel as plain settable
 * properties. Each leakage channel has an on/off over-flag and a float current, and the output
 * channel repeats MeasuredDataDO's three channel 1 properties.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
	public sealed class MeasuredDataELD : MeasuredDataModule
	{
		/// <summary>
		/// Kept as a raw ushort beside the six typed per-channel flags, and no code here links
		/// them.
		/// </summary>
		public ushort Status_ELD_Leakage_Current_Overflag { get; set; }

		public OnOffType OverflagStatus_ELD_Channel1 { get; set; }
		public OnOffType OverflagStatus_ELD_Channel2 { get; set; }
		public OnOffType OverflagStatus_ELD_Channel3 { get; set; }
		public OnOffType OverflagStatus_ELD_Channel4 { get; set; }
		public OnOffType OverflagStatus_ELD_Channel5 { get; set; }
		public OnOffType OverflagStatus_ELD_Channel6 { get; set; }

		public float Leakage_Current_Channel1 { get; set; }
		public float Leakage_Current_Channel2 { get; set; }
		public float Leakage_Current_Channel3 { get; set; }
		public float Leakage_Current_Channel4 { get; set; }
		public float Leakage_Current_Channel5 { get; set; }
		public float Leakage_Current_Channel6 { get; set; }

		public ContactStatus Status_DO_Channel1 { get; set; }
		public float PulseCounter_DO_Channel1 { get; set; }
		public ushort RemainTime_DO_Channel1 { get; set; }
	}
}
