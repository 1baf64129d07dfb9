/*
 * Carries an index, an aggregation choice and start and end times, and nothing checks their order
 * or DateTime kind.
 */
using System;



namespace LanvoNix.Modbus.A3700.Measured
{
	public class MeasuredDataInfo
	{
		public UInt32 MeasuredDataIndex { get; set; }
		public AggregationSelection AggregationSelection { get; set; }
		public DateTime StartFrameUtc { get; set; }
		public DateTime EndFrameUtc { get; set; }
	}//end of MeasuredDataInfo
}
