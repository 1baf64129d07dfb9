/*
 * Holds A3700 measured value sets for phase, power factor sign, contact state and aggregation
 * choice. Two of them use spaced number ranges.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
	/// <summary>
	/// The line-to-neutral phases are 0 to 2 and the line-to-line phases 0x10 to 0x12, which is 16
	/// to 18.
	/// </summary>
	public enum MeasuredPhaseType : int
	{
		LNA = 0,
		LNB = 1,
		LNC = 2,
		LLAB = 0x10,
		LLBC = 0x11,
		LLCA = 0x12
	}
	public enum MeasuredPFSign2:ushort
	{
		None,Lead,Lag,
		Invalid
	}
	public enum ContactStatus : ushort
	{
		Open,Closed
	}
	/// <summary>
	/// Each unreleased peak is its aggregation plus 100: Aggregation3 is 3 and
	/// Aggregation3UnreleasedPeak 103. Values 7 to 10 are unnamed, and Event is 200.
	/// </summary>
	public enum AggregationSelection:int
	{
		BaseAggregation,
		Aggregation1,
		Aggregation2,
		Aggregation3,
		Aggregation4,
		Aggregation5,
		Aggregation6,
		Aggregation11 = 11,
		Aggregation12 = 12,
		Aggregation13 = 13,
		Aggregation14 = 14,
		Aggregation15 = 15,
		Aggregation1UnreleasedPeak=101,
		Aggregation2UnreleasedPeak=102,
		Aggregation3UnreleasedPeak=103,
		Aggregation4UnreleasedPeak=104,
		Aggregation5UnreleasedPeak=105,
		Aggregation6UnreleasedPeak=106,
		Aggregation11UnreleasedPeak = 111,
		Aggregation12UnreleasedPeak = 112,
		Aggregation13UnreleasedPeak = 113,
		Aggregation14UnreleasedPeak = 114,
		Aggregation15UnreleasedPeak = 115,
		Event=200
	}
}
