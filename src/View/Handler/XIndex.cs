/*
 * Holds a dotted, multi-level integer index such as 4.1.2, with value equality and ordering.
 * Equality compares the element sequences. CompareTo orders by the first differing element and
 * puts a prefix before the longer index. From builds a new index by prepending one level.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LanvoNix.View.Handler
{
    public class XIndex : IEquatable<XIndex>, IComparable<XIndex>
    {
        private readonly List<int> _indice;
        /// <summary>
        /// Each read wraps the live list in a new read-only view, so callers cannot change it.
        /// </summary>
        public ReadOnlyCollection<int> Indice { get { return new ReadOnlyCollection<int>(this._indice ?? new List<int>()); } }

        public XIndex() : this(null) { }
        public XIndex(IEnumerable<int> value)
        {
            this._indice = new List<int>();
            // Copies the input into a list this object owns, so later changes to the caller's
            // array do not affect it; null or empty input gives an empty index.
            if (value != null && value.Any()) _indice.AddRange(value);
        }

        public static explicit operator XIndex(int value)
        { return new XIndex(new int[] { value }); }
        public static explicit operator XIndex(int[] value)
        { return new XIndex(value); }
        public static explicit operator XIndex(List<int> value)
        { return new XIndex(value); }

        public override string ToString()
        { return string.Join(".", _indice); }
        /// <summary>
        /// Rolling hash over the elements in order, consistent with Equals: 1.2 gives
        /// (29*31+1)*31+2 = 27902.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = 29;
            foreach (var nn in this.Indice) hash = hash * 31 + nn;
            return hash;
        }

        public bool Equals(XIndex other)
        { return other != null && this._indice.SequenceEqual(other._indice); }
        public int CompareTo(XIndex other)
        {
            if (other == null) return 1;
            // Zip pairs elements only up to the shorter length, and the first unequal pair
            // decides. Example: 1.3 against 1.2.5 stops at 3 vs 2 and returns 1.
            var sort = _indice.Zip(other._indice, (f, g) => new { Left = f, Right = g }).FirstOrDefault(f => f.Left != f.Right);
            // With no differing pair, one index is a prefix of the other, so the shorter sorts
            // first: 1.2 precedes 1.2.3, and equal lengths give 0.
            if (sort == null) return this._indice.Count.CompareTo(other._indice.Count);

            return sort.Left.CompareTo(sort.Right);
        }

        /// <summary>
        /// Prepends offset as the new first level: From(4, 1.2) yields 4.1.2. A null tag throws.
        /// </summary>
        public static XIndex From(int offset, XIndex tag)
        {
            var newIdx = new List<int>() { offset };
            newIdx.AddRange(tag.Indice);

            return new XIndex(newIdx);
        }
    }
}
