/*
 * Holds a validity flag and two waveform cycles.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public class StuffMainWaveform
	{
		public bool Validity { get; set; }
		
		public ItemMainWaveformCycle First { get; set; }
		public ItemMainWaveformCycle Second { get; set; }
		
		/// <summary>
		/// Starts invalid with both cycles created, so neither is null after construction.
		/// </summary>
		public StuffMainWaveform()
		{
			Validity = false;
			First = new ItemMainWaveformCycle();
			Second = new ItemMainWaveformCycle();
		}
	}
}
