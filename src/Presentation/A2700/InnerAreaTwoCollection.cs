/*
 * Keeps an ordered, editable list of InnerAreaTwo items behind IList. It has the same null guard,
 * selection and hover filters, and Ratio-weighted lookup as the InnerArea collection. AddOrUpdate
 * reconciles the list with a new one by position and updates existing objects in place, so
 * references already handed out stay attached. The file also holds the event data for an ended
 * edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LanvoNix.Presentation.A2700
{
    public class InnerAreaTwoCollection : IList<InnerAreaTwo>
    {
        private List<InnerAreaTwo> _collection = new List<InnerAreaTwo>();

        public ReadOnlyCollection<InnerAreaTwo> Selected
        {
            get
            {
                CheckInner();
                // A new list on each read makes Selected a snapshot of the items flagged
                // IsSelected at that moment.
                var selected = _collection.Where(f => f.IsSelected).ToList();
                return new ReadOnlyCollection<InnerAreaTwo>(selected);
            }
        }

        public InnerAreaTwo Active
        {
            get
            {
                CheckInner();
                return _collection.FirstOrDefault(f => f.IsOver);
            }
        }

        /// <summary>
        /// Re-creates an empty list when the field is null; nearly every member runs this before
        /// touching the list.
        /// </summary>
        private void CheckInner()
        {
            if (_collection == null)
                _collection = new List<InnerAreaTwo>();
        }

        public void Renew(IEnumerable<InnerAreaTwo> newItems)
        {
            CheckInner();
            // Unlike AddOrUpdate, this discards the existing objects.
            _collection.Clear();
            _collection.AddRange(newItems);
        }

        #region < IList >

        public int IndexOf(InnerAreaTwo item)
        {
            CheckInner();
            return _collection.IndexOf(item);
        }

        public void Insert(int index, InnerAreaTwo item)
        {
            CheckInner();
            _collection.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            CheckInner();
            _collection.RemoveAt(index);
        }

        public InnerAreaTwo this[int index]
        {
            get
            {
                CheckInner();
                // A read at or past Count returns null rather than throwing.
                if (index < _collection.Count)
                    return _collection[index];
                else
                    return null;
            }
            set
            {
                CheckInner();
                // A set at or past Count does nothing.
                if (index < _collection.Count)
                    _collection[index] = value;
            }
        }

        #endregion

        #region < ICollection >

        public void Add(InnerAreaTwo item)
        {
            CheckInner();
            _collection.Add(item);
        }

        public void Clear()
        {
            CheckInner();
            _collection.Clear();
        }

        public bool Contains(InnerAreaTwo item)
        {
            CheckInner();
            return _collection.Contains(item);
        }

        public void CopyTo(InnerAreaTwo[] array, int arrayIndex)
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

        public bool Remove(InnerAreaTwo item)
        {
            CheckInner();
            return _collection.Remove(item);
        }

        #endregion

        #region < IEnumerable >

        public IEnumerator<InnerAreaTwo> GetEnumerator()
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

        #region < Update >

        /// <summary>
        /// Matches items by position: surplus items at the end are dropped, existing positions are
        /// updated from the new item, and missing positions are appended.
        /// </summary>
        public void AddOrUpdate(List<InnerAreaTwo> items)
        {
            CheckInner();

            // Removing from the end keeps earlier indices valid; with 5 current items and 3 new
            // ones, indices 4 and then 3 are removed.
            for (int i = _collection.Count - 1; i >= items.Count; i--)
                _collection.RemoveAt(i);

            for (int i = 0; i < items.Count; i++)
            {
                // ElementAtOrDefault returns null past the end, which picks the append branch;
                // with 2 current items and 4 new ones, items 0 and 1 are updated and new items 2
                // and 3 are added.
                var e = _collection.ElementAtOrDefault(i);

                if (e != null)
                    e.Update(items[i]);
                else
                    _collection.Add(items[i]);
            }
        }

        #endregion

        #region < Weighted >

        /// <summary>
        /// Gives an item's start, the sum of the Ratios of the items before it, or 0 for an item
        /// not in the list.
        /// </summary>
        [Obsolete()]
        private int GetWeightedIndex(InnerAreaTwo area)
        {
            if (!Contains(area))
                return 0;

            int index = IndexOf(area);

            return this
                .Select((f, i) => new { Index = i, f.Ratio })
                .TakeWhile(f => f.Index < index)
                .Sum(f => f.Ratio);
        }

        /// <summary>
        /// Returns the last item whose start is at or below the request; for Ratios 1, 1, 4 the
        /// starts are 0, 1, 2, so a request of 5 returns the third item.
        /// </summary>
        internal InnerAreaTwo GetItemFromWeightedIndex(int weightedIndex)
        {
            var l = this
                .Select((f, i) => new { Index = i, WeightedIndex = this.Take(i).Sum(h => h.Ratio) })
                .Where(f => f.WeightedIndex <= weightedIndex)
                .ToList();

            // An empty collection, or a request below every start, yields null.
            if (l.Count <= 0)
                return null;

            var b = l.Max(f => f.Index);

            return this.ElementAtOrDefault(b);
        }

        #endregion
    }

    /// <summary>
    /// Names the area whose edit has ended; it holds an InnerArea, not an InnerAreaTwo.
    /// </summary>
    public class InnerAreaEndEditEventArgs : EventArgs
    {
        public InnerArea Area { get; set; }

        public InnerAreaEndEditEventArgs(InnerArea area)
        {
            Area = area;
        }
    }
}
