/*
 * Maps the sensor-validity and aggregation enums to flags and display text. TsenValidity tells
 * whether a location has a temperature sensor, a temperature-and-humidity sensor or neither, and
 * it builds a header label for that location. AggregationType yields a short label, or a label
 * followed by its interval. Every switch has a default arm, so enum values without a case return a
 * value instead of throwing.
 */
namespace LanvoNix.Modbus.A3700N
{
    public static class TsenValidityEx
    {
        /// <summary>
        /// Tsen and Thsen both count as having a temperature sensor, while None and any value
        /// without a case give false.
        /// </summary>
        public static bool HasTemperatureSenser(this TsenValidity it) =>
            it switch
            {
                TsenValidity.None => false,
                TsenValidity.Tsen => true,
                TsenValidity.Thsen => true,
                _ => false
            };
        /// <summary>
        /// Only Thsen counts as having humidity, so Tsen answers false here even though it answers
        /// true for temperature.
        /// </summary>
        public static bool HasHumiditySenser(this TsenValidity it) =>
            it switch
            {
                TsenValidity.None => false,
                TsenValidity.Tsen => false,
                TsenValidity.Thsen => true,
                _ => false
            };

        /// <summary>
        /// The prefix follows the sensor kind. For loc 3 this gives "TSEN 3" for Tsen, "THSEN 3"
        /// for Thsen, and just "3" for None or a value without a case.
        /// </summary>
        public static string ToHeaderString(this TsenValidity it, int loc) =>
            it switch
            {
                TsenValidity.None => string.Format(@"{0}", loc),
                TsenValidity.Tsen => string.Format(@"TSEN {0}", loc),
                TsenValidity.Thsen => string.Format(@"THSEN {0}", loc),
                _ => string.Format(@"{0}", loc),
            };
    }

    public static class AggregationTypeEx
    {
        /// <summary>
        /// A value without a case is shown as its enum text in single quotes.
        /// </summary>
        public static string ToDisplayString(this AggregationType it) =>
            it switch
            {
                AggregationType.BaseAggregation => "Base Aggr.",
                AggregationType.Aggregation1 => "Aggr. 1",
                AggregationType.Aggregation2 => "Aggr. 2",
                AggregationType.Aggregation3 => "Aggr. 3",
                AggregationType.Aggregation4 => "Aggr. 4",
                AggregationType.Aggregation5 => "Aggr. 5",
                AggregationType.Aggregation6 => "Aggr. 6",
                AggregationType.Aggregation7 => "Aggr. 7",
                AggregationType.Display => "Display Peak",
                _ => string.Format(@"'{0}'", it)
            };

        /// <summary>
        /// Puts splitter between the label and the interval, so Aggregation3 with a space gives
        /// "Aggr. 3 [1 min]". Display has no interval and ignores splitter.
        /// </summary>
        public static string ToDisplayString(this AggregationType it, string splitter) =>
            it switch
            {
                AggregationType.BaseAggregation => "Base Aggr." + splitter + "[0.2 sec]",
                AggregationType.Aggregation1 => "Aggr. 1" + splitter + "[1 sec]",
                AggregationType.Aggregation2 => "Aggr. 2" + splitter + "[5 sec]",
                AggregationType.Aggregation3 => "Aggr. 3" + splitter + "[1 min]",
                AggregationType.Aggregation4 => "Aggr. 4" + splitter + "[5 min]",
                AggregationType.Aggregation5 => "Aggr. 5" + splitter + "[1 hr]",
                AggregationType.Aggregation6 => "Aggr. 6" + splitter + "[6 hr]",
                AggregationType.Aggregation7 => "Aggr. 7" + splitter + "[24 hr]",
                AggregationType.Display => "Display Peak",
                _ => string.Format(@"'{0}'", it)
            };
    }
}
