/*
 * Holds a fixed catalogue of named durations grouped by DurationGroup, built once in the static
 * constructor, and a formatter for TimeSpan values. GetValues returns one group's entries in
 * declaration order as a new list on each call, so callers cannot change the catalogue through it.
 * MakeString works on any TimeSpan and does not use the catalogue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Recorder
{
    public class InnerDuration
    {
        /// <summary>
        /// Only the static constructor fills this list. The private constructor and private setters
        /// stop code outside this class from creating or changing entries.
        /// </summary>
        static readonly List<InnerDuration> _items;
        static InnerDuration()
        {
            // The order within each group here is the order GetValues returns. The Developer entry
            // pairs Desc "None" with TimeSpan.MaxValue.
            _items = new List<InnerDuration>()
            {
                new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "1 Day", Duration = TimeSpan.FromDays(1.0) },
                new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "2 Days", Duration = TimeSpan.FromDays(2.0) },
                new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "3 Days", Duration = TimeSpan.FromDays(3.0) },
                new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "4 Days", Duration = TimeSpan.FromDays(4.0) },
                new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "5 Days", Duration = TimeSpan.FromDays(5.0) },
                new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "6 Days", Duration = TimeSpan.FromDays(6.0) },
                new InnerDuration(){ Group = DurationGroup._1SecOver, Desc = "7 Days", Duration = TimeSpan.FromDays(7.0) },

                new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "1 Hour", Duration = TimeSpan.FromHours(1.0) },
                new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "3 Hours", Duration = TimeSpan.FromHours(3.0) },
                new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "6 Hours", Duration = TimeSpan.FromHours(6.0) },
                new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "12 Hours", Duration = TimeSpan.FromHours(12.0) },
                new InnerDuration(){ Group = DurationGroup._1SecUnder, Desc = "24 Hours", Duration = TimeSpan.FromHours(24.0) },

                new InnerDuration(){ Group = DurationGroup.Developer, Desc = "None", Duration = TimeSpan.MaxValue }
            };
        }

        private InnerDuration() { }

        public DurationGroup Group { get; private set; }
        public string Desc { get; private set; }
        public TimeSpan Duration { get; private set; }

        /// <summary>
        /// A group with no entries yields an empty list, not null.
        /// </summary>
        public static List<InnerDuration> GetValues(DurationGroup group) => _items.Where(f => f.Group == group).ToList();

        /// <summary>
        /// Example: 2 days 3:04:05 gives "2 Days, 03:04:05", 1.5 days gives "1 Day, 12:00:00", and
        /// anything under a day prints hh:mm:ss only. The hh field is the hours component (0 to
        /// 23), which is why whole days are printed separately.
        /// </summary>
        public static string MakeString(TimeSpan ts)
        {
            if (ts.TotalDays >= 2.0) return string.Format(@"{0} Days, {1:hh\:mm\:ss}", ts.Days, ts);
            else if (ts.TotalDays >= 1.0) return string.Format(@"{0} Day, {1:hh\:mm\:ss}", ts.Days, ts);
            return string.Format(@"{0:hh\:mm\:ss}", ts);
        }
    }
}
