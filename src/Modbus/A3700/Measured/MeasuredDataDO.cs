/*
 * Holds read values for six digital output channels as plain settable properties with no logic or
 * validation. Values are grouped by quantity, not by channel: a contact status, a float pulse
 * counter and a ushort remaining time for each channel 1 to 6.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
	public sealed class MeasuredDataDO : MeasuredDataModule
	{
		public ContactStatus Status_DO_Channel1 { get; set; }
		public ContactStatus Status_DO_Channel2 { get; set; }
		public ContactStatus Status_DO_Channel3 { get; set; }
		public ContactStatus Status_DO_Channel4 { get; set; }
		public ContactStatus Status_DO_Channel5 { get; set; }
		public ContactStatus Status_DO_Channel6 { get; set; }

		public float PulseCounter_DO_Channel1 { get; set; }
		public float PulseCounter_DO_Channel2 { get; set; }
		public float PulseCounter_DO_Channel3 { get; set; }
		public float PulseCounter_DO_Channel4 { get; set; }
		public float PulseCounter_DO_Channel5 { get; set; }
		public float PulseCounter_DO_Channel6 { get; set; }

		/// <summary>
		/// Unsigned 16-bit, so each value ranges from 0 to 65535.
		/// </summary>
		public ushort RemainTime_DO_Channel1 { get; set; }
		public ushort RemainTime_DO_Channel2 { get; set; }
		public ushort RemainTime_DO_Channel3 { get; set; }
		public ushort RemainTime_DO_Channel4 { get; set; }
		public ushort RemainTime_DO_Channel5 { get; set; }
		public ushort RemainTime_DO_Channel6 { get; set; }
	}//end of MeasuredDataDO
}
