/*
 * Turns an AggregationSelection into display text in three styles. The first is a long label. The
 * second is a compact label followed by a bracketed time period after a separator the caller
 * supplies. The third is a short label with no period. The three switches list the same members,
 * so a member added to the enum needs a case in each method or it drops to the quoted fallback. In
 * every style the peak members are numbered 100 plus their base number and Event is numbered 200.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public static class AggregationSelectionEx
    {
        /// <summary>
        /// Gives the long label. The base member reads "Base Aggregation", and each numbered member
        /// spells out its number; for example, Aggregation3 gives "Aggregation 3".
        /// </summary>
        public static string ToDisplayString (this AggregationSelection it)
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
                // Peak members take 100 plus the base number: Aggregation1UnreleasedPeak shows as
                // 101 and Aggregation11UnreleasedPeak as 111.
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
                // Event is shown as 200, outside both the plain numbered range and the peak range.
                case AggregationSelection.Event:
                    return "Aggregation 200";
            }
            // Any value without a case, such as a number cast to the enum, is shown in single
            // quotes. The text inside comes from the enum's own formatting, which gives the member
            // name or the plain number.
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// The splitter goes between the short name and the bracketed period. For example,
        /// Aggregation2 with a line break as splitter gives "Aggr. 2", a new line, then "[5 sec]".
        /// A null or empty splitter joins the two parts with nothing between them.
        /// </summary>
        public static string ToDisplayString(this AggregationSelection it, string splitter)
        {
            switch (it)
            {
                // Only the base member and members 1 to 6 carry a period. The periods run from
                // [0.2 sec] for the base member up to [6 hr] for Aggregation6.
                case AggregationSelection.BaseAggregation:
                    return $"Base Aggr.{splitter}[0.2 sec]";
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
                // From here on the splitter is not used, and each text equals the long label from
                // the one-argument overload.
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
            }
            // Same fallback as the one-argument overload, written with interpolation instead of
            // string.Format.
            return $"'{it}'";
        }

        /// <summary>
        /// Gives the "Aggr." prefix plus a number, with no period. The numbering matches the long
        /// labels.
        /// </summary>
        public static string ToSimplifiedDisplayString(this AggregationSelection it)
        {
            switch (it)
            {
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
                // Peak members keep the 101 to 115 numbering used by the other two methods.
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
            }
            // Unknown values fall back to the quoted enum text, as in the other two methods.
            return $"'{it}'";
        }
    }
}
