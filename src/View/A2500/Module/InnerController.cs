/*
 * Sizes grid columns to fit their content and keeps each key column in Relations as wide as the
 * sum of its related columns. Initialize must run first, with Master and Frozen set: it saves the
 * frozen column's width and the width left over beyond all columns. GetWidth adds those saved
 * values to the widths of the visible non-frozen columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Module
{
    class InnerController
    {
        const int MIN = 100;
        const int MAX = 150;

        int _widthMargin;
        int _widthColumn;

        public DataGridView Master { get; set; }
        public DataGridViewColumn Frozen { get; set; }
        public Dictionary<DataGridViewColumn, DataGridViewColumn[]> Relations { get; set; } = new Dictionary<DataGridViewColumn, DataGridViewColumn[]>();

        public void Initialize(int width)
        {
            _widthColumn = Frozen.Width;
            _widthMargin = width - Master.Columns.OfType<DataGridViewColumn>().Sum(f => f.Width);
        }

        public int GetWidth()
        {
            var width = Master.Columns.OfType<DataGridViewColumn>().Except(new[] { Frozen }).Where(f => f.Visible)
                .Sum(f => f.Width);
            // Uses the frozen column's width as saved by Initialize, not its current width.
            return width + _widthMargin + _widthColumn;
        }

        public void ResizeAll()
        {
            foreach (var relation in Relations)
            {
                foreach (var column in relation.Value)
                    column.Width = GetPreferredWidth(column);
                relation.Key.Width = relation.Value.Sum(f => f.Width);
            }
        }

        public void Resize(DataGridViewColumn col)
        {
            col.Width = GetPreferredWidth(col);

            // A column may belong to several relations, so every key that contains it gets its sum
            // again.
            var collection = Relations.Where(f => f.Value.Contains(col)).ToList();
            foreach (var it in collection)
                it.Key.Width = it.Value.Sum(f => f.Width);
        }

        static int GetPreferredWidth(DataGridViewColumn c)
        {
            // Adds 10, clamps to 100–150, then rounds down to a multiple of ten: 87 gives 97,
            // which becomes 100; 133 gives 143, which becomes 140.
            var width = c.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true) + 10;
            if (width < MIN)
                width = MIN;
            else if (width > MAX)
                width = MAX;

            return width / 10 * 10;
        }
    }
}
