using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// Three-way comparison of row lists the caller has already read: the device's rows now, the
    /// rows as loaded before editing, and the edited rows, matched by GetOrder.
    /// </summary>
    public class WatchableHelperManual<T>
        where T : class
    {
        public Func<T, WatchableHelper.InnerOrder> GetOrder { get; set; }

        public Func<T, string> GetAlias { get; set; }

        public WatchableHelper.OnTryFormat<T> TryFormat { get; set; }

        public WatchableDiffType DiffType { get; set; } = WatchableDiffType.Changed;

        public WatchableIgnoreType IgnoreType { get; set; } = WatchableIgnoreType.BrowsableAttribute;

        /// <summary>
        /// Rows are taken in order of GetOrder; a row missing on one side is compared as absent.
        /// </summary>
        public List<XChangesCore> MakeChanges(ushort subSection, List<T> source, List<T> orig, List<T> alter)
        {
            source = source ?? new List<T>();
            orig = orig ?? new List<T>();
            alter = alter ?? new List<T>();

            return source.Concat(orig).Concat(alter).Select(GetOrder).Distinct()
                .OrderBy(f => f.Index1).ThenBy(f => f.Index2)
                .SelectMany(idx =>
                {
                    T src = source.FirstOrDefault(f => GetOrder(f).Equals(idx));
                    T org = orig.FirstOrDefault(f => GetOrder(f).Equals(idx));
                    T alt = alter.FirstOrDefault(f => GetOrder(f).Equals(idx));
                    string alias = GetAlias?.Invoke(src ?? alt) ?? string.Empty;
                    return WatchableHelper.GetChangesBetween(src, org, alt, subSection, alias,
                        (config, propName, value) =>
                        {
                            object dst = null;
                            return TryFormat?.Invoke(config, propName, value, out dst) == true ? dst : value;
                        },
                        DiffType, IgnoreType);
                })
                .ToList();
        }

        /// <summary>
        /// Writes the edits (what differs between orig and alter) into the device's rows and
        /// returns them; rows with no counterpart are left as the device has them.
        /// </summary>
        public List<T> MakeData(List<T> source, List<T> orig, List<T> alter)
        {
            if (source == null) return null;
            foreach (var src in source)
            {
                var idx = GetOrder(src);
                T org = orig?.FirstOrDefault(f => GetOrder(f).Equals(idx));
                T alt = alter?.FirstOrDefault(f => GetOrder(f).Equals(idx));
                WatchableHelper.WriteChangesBetween(src, org, alt, DiffType);
            }
            return source;
        }
    }
}
