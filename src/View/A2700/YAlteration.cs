using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// One pending edit of a setup screen that pages through its units: the property of the
    /// unit's Stuff, the value the user gave it and the units it was given for. The paging views
    /// keep these while the unit's subview is on another page.
    /// </summary>
    public class YAlteration
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public List<ushort> ListSubunits { get; set; }

        public YAlteration()
        {
            ListSubunits = new List<ushort>();
        }
    }

    public static class YAlterationEx
    {
        /// <summary>
        /// The edited (Changed) fields of the watch, each given for the listed units.
        /// </summary>
        public static List<YAlteration> GetAlteration<T>(this Watchable<T> watch, List<ushort> subunits)
        {
            var list = new List<YAlteration>();
            if (watch == null || subunits == null || subunits.Count == 0)
                return list;

            foreach (var info in typeof(T).GetProperties())
            {
                var xo = watch.GetType().GetProperty(info.Name)?.GetValue(watch, null) as XObject;
                if (xo == null || xo.State != XObjectState.Changed)
                    continue;
                if (xo.Parameter == null || xo.Parameter is DBNull)
                    continue;
                if (!info.PropertyType.IsAssignableFrom(xo.Parameter.GetType()))
                    continue;

                list.Add(new YAlteration { Name = info.Name, Value = xo.Parameter, ListSubunits = subunits.ToList() });
            }
            return list;
        }

        /// <summary>
        /// The fields in which the given setup (e.g. loaded from a file) differs from the unit's
        /// setup on the device, as edits of that unit.
        /// </summary>
        public static List<YAlteration> GetAlterationsFrom<T>(this T given, T device) where T : IStuff
        {
            var list = new List<YAlteration>();
            if (given == null || device == null)
                return list;

            foreach (var info in typeof(T).GetProperties())
            {
                if (!info.CanRead || !info.CanWrite || info.Name == nameof(IStuff.SubunitID))
                    continue;
                var value = info.GetValue(given, null);
                if (Equals(value, info.GetValue(device, null)))
                    continue;

                list.Add(new YAlteration { Name = info.Name, Value = value, ListSubunits = new List<ushort> { device.SubunitID } });
            }
            return list;
        }

        /// <summary>
        /// Shows src in the watch and marks the fields edited for its unit as Changed.
        /// </summary>
        public static void ApplyChanges<T>(this Watchable<T> watch, T src, List<YAlteration> alterations) where T : IStuff
        {
            watch.ApplyChanges(src);
            foreach (var alter in Matching(src, alterations))
            {
                var xo = watch.GetType().GetProperty(alter.Name)?.GetValue(watch, null) as XObject;
                if (xo != null)
                    xo.SetValue(alter.Value, XObjectState.Changed);
            }
        }

        /// <summary>
        /// A copy of src with the edits for its unit written in.
        /// </summary>
        public static T Update<T>(this T src, List<YAlteration> alterations) where T : IStuff, new()
        {
            if (src == null)
                return src;

            var dst = src.Clone();
            foreach (var alter in Matching(src, alterations))
            {
                var info = typeof(T).GetProperty(alter.Name);
                if (info != null && info.CanWrite)
                    info.SetValue(dst, alter.Value, null);
            }
            return dst;
        }

        static IEnumerable<YAlteration> Matching<T>(T src, List<YAlteration> alterations) where T : IStuff
        {
            if (src == null || alterations == null)
                return Enumerable.Empty<YAlteration>();
            return alterations.Where(f => f.ListSubunits != null && f.ListSubunits.Contains(src.SubunitID));
        }
    }
}
