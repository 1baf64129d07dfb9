/*
 * A capacity-bounded history kept newest first. Push inserts at the front, drops the oldest entry
 * past capacity, skips an item equal to the newest, and resets the browsing cursor. GetPrev moves
 * the cursor toward older entries and stops at the oldest; GetNext moves toward newer ones and
 * returns the default value once it passes the newest.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.A3300EN.MainDsp
{
    public class LimitStack<T>
    {
        public int Count { get { return _data.Count; } }

        private readonly List<T> _data = new List<T>();
        /// <summary>
        /// -1 means not browsing, so the first GetPrev returns index 0, the newest item.
        /// </summary>
        private int _curIndex = -1;
        private readonly int _capacity;

        public LimitStack(int capacity)
        {
            _capacity = capacity;
        }

        /// <summary>
        /// After pushing a, b, c the list is [c, b, a]: GetPrev gives c, then b; GetNext then gives
        /// c, then the default value.
        /// </summary>
        public T GetPrev()
        {
            if (Count == 0) return default(T);

            if (++_curIndex >= Count) _curIndex = Count - 1;
            return _data[_curIndex];
        }

        public T GetNext()
        {
            if (Count == 0) return default(T);

            if (--_curIndex < 0)
            {
                _curIndex = -1;
                return default(T);
            }

            return _data[_curIndex];
        }

        private void GetCurrentIndex()
        {
            if (_curIndex >= Count) _curIndex = Count - 1;
            else if (_curIndex <= 0) _curIndex = 0;
        }

        public void Push(T item)
        {
            _curIndex = -1;
            // Only a repeat of the newest item is skipped; older duplicates are still inserted. A
            // null item throws here when the list is not empty.
            if (Count > 0 && item.Equals(_data[0])) return;
            _data.Insert(0, item);
            if (_data.Count > _capacity) _data.RemoveAt(_data.Count - 1);
        }

        public T Peak()
        {
            // Throws when the history is empty.
            return _data[0];
        }

        public void Clear()
        {
            _data.Clear();
        }

    }
}
