/*
 * Turns an AggregationSelection value into a text label in one of three styles: a full label, a
 * compact label with a bracketed interval placed after a separator the caller chooses, and a short
 * label. Each style is a separate switch over the same set of values. Any value not listed falls
 * back to its enum text in single quotes.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
    /// <summary>
    /// Stateless extension methods; each call only reads its argument and returns a new string.
    /// </summary>
    public static class AggregationSelectionEx
    {
        /// <summary>
        /// Full labels spell out the word Aggregation; only the base value and the two Display
        /// values carry no number.
        /// </summary>
        public static string ToDisplayString(this AggregationSelection it)
        {
            switch (it)
            {
                case AggregationSelection.BaseAggregation:
                    return "Base Aggregation";
                case AggregationSelection.Aggregation1:
                    return "Aggregation 1";
                case AggregationSelection.Aggregation2:
                    return "Aggregation 2";
                case AggregationSelection.Aggregation3:
                    return "Aggregation 3";
                case AggregationSelection.Aggregation4:
                    return "Aggregation 4";
                case AggregationSelection.Aggregation5:
                    return "Aggregation 5";
                case AggregationSelection.Aggregation6:
                    return "Aggregation 6";
                case AggregationSelection.Aggregation11:
                    return "Aggregation 11";
                case AggregationSelection.Aggregation12:
                    return "Aggregation 12";
                case AggregationSelection.Aggregation13:
                    return "Aggregation 13";
                case AggregationSelection.Aggregation14:
                    return "Aggregation 14";
                case AggregationSelection.Aggregation15:
                    return "Aggregation 15";
                // From here on, each peak value is numbered 100 plus its base number, e.g.
                // Aggregation1UnreleasedPeak gives 101 and Aggregation11UnreleasedPeak gives 111.
                case AggregationSelection.Aggregation1UnreleasedPeak:
                    return "Aggregation 101";
                case AggregationSelection.Aggregation2UnreleasedPeak:
                    return "Aggregation 102";
                case AggregationSelection.Aggregation3UnreleasedPeak:
                    return "Aggregation 103";
                case AggregationSelection.Aggregation4UnreleasedPeak:
                    return "Aggregation 104";
                case AggregationSelection.Aggregation5UnreleasedPeak:
                    return "Aggregation 105";
                case AggregationSelection.Aggregation6UnreleasedPeak:
                    return "Aggregation 106";
                case AggregationSelection.Aggregation11UnreleasedPeak:
                    return "Aggregation 111";
                case AggregationSelection.Aggregation12UnreleasedPeak:
                    return "Aggregation 112";
                case AggregationSelection.Aggregation13UnreleasedPeak:
                    return "Aggregation 113";
                case AggregationSelection.Aggregation14UnreleasedPeak:
                    return "Aggregation 114";
                case AggregationSelection.Aggregation15UnreleasedPeak:
                    return "Aggregation 115";
                // Event gets a number of its own rather than a name.
                case AggregationSelection.Event:
                    return "Aggregation 200";
                case AggregationSelection.Display:
                    return "Display";
                case AggregationSelection.DisplayPeak:
                    return "Display Peak";
            }
            // Reached for values with no case above; for a number that matches no named member,
            // the enum prints the number itself, e.g. a value of 42 gives '42'.
            return $"'{it}'";
        }

        /// <summary>
        /// Only the first seven values use the separator. Each becomes a shortened label, then the
        /// separator, then the interval in brackets, e.g. Aggregation3 with a line break as
        /// separator gives Aggr. 3, a new line, and [1 min]. All other values ignore the separator
        /// and get the same text as the one-argument overload.
        /// </summary>
        public static string ToDisplayString(this AggregationSelection it, string splitter)
        {
            switch (it)
            {
                // Intervals grow from half a second for the base value up to six hours for
                // Aggregation6.
                case AggregationSelection.BaseAggregation:
                    return $"Base Aggr.{splitter}[0.5 sec]";
                case AggregationSelection.Aggregation1:
                    return $"Aggr. 1{splitter}[1 sec]";
                case AggregationSelection.Aggregation2:
                    return $"Aggr. 2{splitter}[5 sec]";
                case AggregationSelection.Aggregation3:
                    return $"Aggr. 3{splitter}[1 min]";
                case AggregationSelection.Aggregation4:
                    return $"Aggr. 4{splitter}[5 min]";
                case AggregationSelection.Aggregation5:
                    return $"Aggr. 5{splitter}[1 hr]";
                case AggregationSelection.Aggregation6:
                    return $"Aggr. 6{splitter}[6 hr]";
                // From here on the labels match ToDisplayString word for word, so a change to one
                // list needs the same change in the other.
                case AggregationSelection.Aggregation11:
                    return "Aggregation 11";
                case AggregationSelection.Aggregation12:
                    return "Aggregation 12";
                case AggregationSelection.Aggregation13:
                    return "Aggregation 13";
                case AggregationSelection.Aggregation14:
                    return "Aggregation 14";
                case AggregationSelection.Aggregation15:
                    return "Aggregation 15";
                // Peak numbers follow the same 100-plus rule as in the full labels, and Event
                // keeps 200.
                case AggregationSelection.Aggregation1UnreleasedPeak:
                    return "Aggregation 101";
                case AggregationSelection.Aggregation2UnreleasedPeak:
                    return "Aggregation 102";
                case AggregationSelection.Aggregation3UnreleasedPeak:
                    return "Aggregation 103";
                case AggregationSelection.Aggregation4UnreleasedPeak:
                    return "Aggregation 104";
                case AggregationSelection.Aggregation5UnreleasedPeak:
                    return "Aggregation 105";
                case AggregationSelection.Aggregation6UnreleasedPeak:
                    return "Aggregation 106";
                case AggregationSelection.Aggregation11UnreleasedPeak:
                    return "Aggregation 111";
                case AggregationSelection.Aggregation12UnreleasedPeak:
                    return "Aggregation 112";
                case AggregationSelection.Aggregation13UnreleasedPeak:
                    return "Aggregation 113";
                case AggregationSelection.Aggregation14UnreleasedPeak:
                    return "Aggregation 114";
                case AggregationSelection.Aggregation15UnreleasedPeak:
                    return "Aggregation 115";
                case AggregationSelection.Event:
                    return "Aggregation 200";
                case AggregationSelection.Display:
                    return "Display";
                case AggregationSelection.DisplayPeak:
                    return "Display Peak";
            }
            // Same fallback as the full label; the separator plays no part here.
            return $"'{it}'";
        }

        /// <summary>
        /// Short labels drop the interval and shorten Aggregation to Aggr., but they keep every
        /// number, including the 100-plus numbers of the peak values and 200 for Event.
        /// </summary>
        public static string ToSimplifiedDisplayString(this AggregationSelection it)
        {
            switch (it)
            {
                // The first seven short labels equal the text before the separator in the
                // bracketed style, so the two stay aligned.
                case AggregationSelection.BaseAggregation:
                    return "Base Aggr.";
                case AggregationSelection.Aggregation1:
                    return "Aggr. 1";
                case AggregationSelection.Aggregation2:
                    return "Aggr. 2";
                case AggregationSelection.Aggregation3:
                    return "Aggr. 3";
                case AggregationSelection.Aggregation4:
                    return "Aggr. 4";
                case AggregationSelection.Aggregation5:
                    return "Aggr. 5";
                case AggregationSelection.Aggregation6:
                    return "Aggr. 6";
                // Numbers 11 to 15 carry no interval in any of the three styles.
                case AggregationSelection.Aggregation11:
                    return "Aggr. 11";
                case AggregationSelection.Aggregation12:
                    return "Aggr. 12";
                case AggregationSelection.Aggregation13:
                    return "Aggr. 13";
                case AggregationSelection.Aggregation14:
                    return "Aggr. 14";
                case AggregationSelection.Aggregation15:
                    return "Aggr. 15";
                case AggregationSelection.Aggregation1UnreleasedPeak:
                    return "Aggr. 101";
                case AggregationSelection.Aggregation2UnreleasedPeak:
                    return "Aggr. 102";
                case AggregationSelection.Aggregation3UnreleasedPeak:
                    return "Aggr. 103";
                case AggregationSelection.Aggregation4UnreleasedPeak:
                    return "Aggr. 104";
                case AggregationSelection.Aggregation5UnreleasedPeak:
                    return "Aggr. 105";
                case AggregationSelection.Aggregation6UnreleasedPeak:
                    return "Aggr. 106";
                case AggregationSelection.Aggregation11UnreleasedPeak:
                    return "Aggr. 111";
                case AggregationSelection.Aggregation12UnreleasedPeak:
                    return "Aggr. 112";
                case AggregationSelection.Aggregation13UnreleasedPeak:
                    return "Aggr. 113";
                case AggregationSelection.Aggregation14UnreleasedPeak:
                    return "Aggr. 114";
                case AggregationSelection.Aggregation15UnreleasedPeak:
                    return "Aggr. 115";
                case AggregationSelection.Event:
                    return "Aggr. 200";
                // The two Display values keep the same text in all three styles.
                case AggregationSelection.Display:
                    return "Display";
                case AggregationSelection.DisplayPeak:
                    return "Display Peak";
            }
            // A missing case here shows up as quoted enum text rather than as an error.
            return $"'{it}'";
        }
    }
}
