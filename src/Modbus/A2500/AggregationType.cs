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

  public static class AggregationTypeEx
  {
    public static string ToDisplayString(this AggregationType it)
    {
      switch (it)
      {
        case AggregationType.BaseAggregation: return "Base Aggr.";
        case AggregationType.Aggregation1: return "Aggr. 1";
        case AggregationType.Aggregation2: return "Aggr. 2";
        case AggregationType.Aggregation3: return "Aggr. 3";
        case AggregationType.Aggregation4: return "Aggr. 4";
        case AggregationType.Aggregation5: return "Aggr. 5";
        case AggregationType.Aggregation6: return "Aggr. 6";
        case AggregationType.Display: return "Display Peak";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// The intervals are set per device (StuffMainAggregationSetup), so no interval follows the
    /// splitter here; the name stands alone.
    /// </summary>
    public static string ToDisplayString(this AggregationType it, string splitter) => it.ToDisplayString();
  }
}
