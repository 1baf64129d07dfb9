/*
 * Keeps an ordered, editable list of InnerArea items behind the IList interface. Nearly every
 * member first calls CheckInner so that the backing list exists. Selection and hover state live on
 * the items themselves, and Selected and Active only filter the list by each item's IsSelected and
 * IsOver flags. Renew replaces the whole contents in one call. GetItemFromWeightedIndex maps a
 * position along the items' summed Ratio values back to the item at that position, treating each
 * item as a span as wide as its Ratio.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LanvoNix.Presentation.A2700
{
    public class InnerAreaCollection : IList<InnerArea>
    {
        private List<InnerArea> _collection = new List<InnerArea>();

        public ReadOnlyCollection<InnerArea> Selected
        {
            get
            {
                // A new list is built on each read, so the returned read-only view is a snapshot
                // that later adds, removes or flag changes do not alter.
                CheckInner();
                var selected = _collection.Where(f => f.IsSelected).ToList();
                return new ReadOnlyCollection<InnerArea>(selected);
            }
        }

        public InnerArea Active
        {
            get
            {
                CheckInner();
                // Returns the first item whose IsOver is true, or null when no item is hovered.
                return _collection.FirstOrDefault(f => f.IsOver);
            }
        }

        /// <summary>
        /// Re-creates an empty backing list when the field is null, so members that call this first
        /// never dereference null.
        /// </summary>
        private void CheckInner()
        {
            if (_collection == null)
                _collection = new List<InnerArea>();
        }

        public void Renew(IEnumerable<InnerArea> newItems)
        {
            CheckInner();
            // Clearing before AddRange makes this a full replacement rather than an append.
            _collection.Clear();
            _collection.AddRange(newItems);
        }

        #region < IList >

        public int IndexOf(InnerArea item)
        {
            CheckInner();
            return _collection.IndexOf(item);
        }

        public void Insert(int index, InnerArea item)
        {
            CheckInner();
            _collection.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            CheckInner();
            _collection.RemoveAt(index);
        }

        public InnerArea this[int index]
        {
            get
            {
                CheckInner();
                // An index at or past Count yields null instead of throwing, but a negative index
                // still reaches the list and throws.
                if (index < _collection.Count)
                    return _collection[index];
                else
                    return null;
            }
            set
            {
                CheckInner();
                // A write at or past the end is silently dropped, so the setter can only replace
                // existing positions; use Add or Insert to grow the list.
                if (index < _collection.Count)
                    _collection[index] = value;
            }
        }

        #endregion

        #region < ICollection >

        public void Add(InnerArea item)
        {
            CheckInner();
            _collection.Add(item);
        }

        public void Clear()
        {
            CheckInner();
            _collection.Clear();
        }

        public bool Contains(InnerArea item)
        {
            CheckInner();
            return _collection.Contains(item);
        }

        public void CopyTo(InnerArea[] array, int arrayIndex)
        {
            _collection.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                CheckInner();
                return _collection.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public bool Remove(InnerArea item)
        {
            CheckInner();
            return _collection.Remove(item);
        }

        #endregion

        #region < IEnumerable >

        public IEnumerator<InnerArea> GetEnumerator()
        {
            CheckInner();
            return _collection.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            CheckInner();
            return _collection.GetEnumerator();
        }

        #endregion

        #region < Weighted >

        /// <summary>
        /// Gives an item's start position, which is the sum of the Ratio values of all items before
        /// it; an item not in the list yields 0.
        /// </summary>
        [Obsolete()]
        private int GetWeightedIndex(InnerArea area)
        {
            if (!Contains(area))
                return 0;

            int index = IndexOf(area);

            return this
                .Select((f, i) => new { Index = i, f.Ratio })
                .TakeWhile(f => f.Index < index)
                .Sum(f => f.Ratio);
        }

        internal InnerArea GetItemFromWeightedIndex(int weightedIndex)
        {
            // Each item's weighted index is the sum of the Ratios before it, and the result is the
            // last item whose start is at or below the request; for Ratios 2, 3, 1 the starts are
            // 0, 2, 5, so a request of 4 returns the second item and 7 returns the third.
            var l = this
                .Select((f, i) => new { Index = i, WeightedIndex = this.Take(i).Sum(h => h.Ratio) })
                .Where(f => f.WeightedIndex <= weightedIndex)
                .ToList();

            // With an empty collection, or a request below every start, no candidate remains and
            // the result is null.
            if (l.Count <= 0)
                return null;

            var b = l.Max(f => f.Index);

            return this.ElementAtOrDefault(b);
        }

        #endregion
    }
}
