/*
 * Aggregations 0 to 6 and 11 to 15 are the plain ones, and 7 to 10 have no name. Adding 100 to a
 * plain aggregation gives its UnreleasedPeak value: for example, Aggregation12 (12) plus 100 is
 * Aggregation12UnreleasedPeak (112). Event, Display and DisplayPeak sit apart at 200, 201 and 202.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
  public enum AggregationSelection
  {
    BaseAggregation = 0,
    Aggregation1 = 1,
    Aggregation2 = 2,
    Aggregation3 = 3,
    Aggregation4 = 4,
    Aggregation5 = 5,
    Aggregation6 = 6,
    Aggregation11 = 11, // 0x0000000B
    Aggregation12 = 12, // 0x0000000C
    Aggregation13 = 13, // 0x0000000D
    Aggregation14 = 14, // 0x0000000E
    Aggregation15 = 15, // 0x0000000F
    Aggregation1UnreleasedPeak = 101, // 0x00000065
    Aggregation2UnreleasedPeak = 102, // 0x00000066
    Aggregation3UnreleasedPeak = 103, // 0x00000067
    Aggregation4UnreleasedPeak = 104, // 0x00000068
    Aggregation5UnreleasedPeak = 105, // 0x00000069
    Aggregation6UnreleasedPeak = 106, // 0x0000006A
    Aggregation11UnreleasedPeak = 111, // 0x0000006F
    Aggregation12UnreleasedPeak = 112, // 0x00000070
    Aggregation13UnreleasedPeak = 113, // 0x00000071
    Aggregation14UnreleasedPeak = 114, // 0x00000072
    Aggregation15UnreleasedPeak = 115, // 0x00000073
    Event = 200, // 0x000000C8
    Display = 201, // 0x000000C9
    DisplayPeak = 202, // 0x000000CA
  }
}
