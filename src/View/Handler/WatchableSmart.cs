/*
 * Collects the sections touched by changed properties. GetFilter reflects over the public instance
 * properties, keeps those holding an XObject in the Changed state whose name also exists on T, and
 * passes T's matching property to GetSection. It merges, deduplicates and sorts the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.View.Common;

namespace LanvoNix.View.Handler
{
    public abstract class WatchableSmart<T, TSection> : Watchable<T>
    {
        /// <summary>
        /// Receives the PropertyInfo from T, not from this class; a null result counts as no
        /// sections.
        /// </summary>
        public abstract List<TSection> GetSection(PropertyInfo propInfo);

        /// <summary>
        /// Sorting uses TSection's default comparer, so it needs a natural ordering once two or
        /// more distinct sections remain.
        /// </summary>
        public List<TSection> GetFilter()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(f => new { Property = f, XO = f.GetValue(this, null) as XObject, Primitive = typeof(T).GetProperty(f.Name) })
                .Where(f => f.Primitive != null && f.XO != null && f.XO.State == XObjectState.Changed)
                .SelectMany(f => GetSection(f.Primitive) ?? new List<TSection>())
                .Distinct().OrderBy(f => f).ToList();
        }
    }
}
