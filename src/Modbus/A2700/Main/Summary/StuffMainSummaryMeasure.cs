/*
 * Holds a summary snapshot: dip, swell and total states, plus average line voltage, frequency,
 * average current, total kW, received kWh, total power factor and phase-angle state.
 */
namespace LanvoNix.Modbus.A2700.Main.Summary
{
	public class StuffMainSummaryMeasure
	{
		public SummaryStateM Dip { get; set; }
		public SummaryStateM Swell { get; set; }
		public SummaryStateM TotalState { get; set; }
		public float Voltage_LL_Average { get; set; }
		public float Frequency { get; set; }
		public float Current_Average { get; set; }
		public float KW_Total { get; set; }
		public uint KWh_Received { get; set; }
		public float Power_Factor_Total { get; set; }
		public PhaseState Phase_Angle_State_Total { get; set; }
	}
}
