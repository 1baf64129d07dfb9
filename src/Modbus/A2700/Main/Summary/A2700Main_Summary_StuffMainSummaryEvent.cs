/*
 * Holds dip and swell event summaries: occurrence, alarm function and count.
 */
namespace LanvoNix.Modbus.A2700.Main.Summary
{
	public class ItemEventMonitoring
	{
		public bool Occurrence { get; set; }
		
		public AlarmEnableType Function { get; set; }
		public ushort Count { get; set; }
	}
	
	public class StuffMainSummaryEvent
	{
		public ItemEventMonitoring Dip { get; set; }
		public ItemEventMonitoring Swell { get; set; }
		
		/// <summary>
		/// Creates both items so neither starts null.
		/// </summary>
		public StuffMainSummaryEvent()
		{
			Dip = new ItemEventMonitoring();
			Swell = new ItemEventMonitoring();
		}
	}
}
