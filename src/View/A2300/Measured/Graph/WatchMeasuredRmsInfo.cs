/*
 * Measured RMS type that adds nothing to WatchMeasuredDataInfo.
 */
namespace LanvoNix.View.A2300.Measured.Graph
{
	public class WatchMeasuredRmsInfo : WatchMeasuredDataInfo
	{
		public WatchMeasuredRmsInfo()
		{
		}
	}
}
