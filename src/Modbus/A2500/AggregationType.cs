namespace LanvoNix.Modbus.A2500
{
  /// <summary>
  /// Display is 255, well above the aggregation values 0 to 6.
  /// </summary>
  public enum AggregationType : ushort
  {
    // Form 1.
    BaseAggregation,
    // Form 2 ~ 7.
    Aggregation1,
    Aggregation2,
    Aggregation3,
    Aggregation4,
    Aggregation5,
    Aggregation6,
    // Peak value.
    Display = 255,
  }
}
