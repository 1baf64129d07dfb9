/*
 * Groups the areas of one column with a row count and builds that group from a presentation
 * layout, keeping only source areas flagged IsAvailable, so the result can be shorter than the
 * source and later areas shift to lower indexes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanvoNix.View.A2700.Common.Layout
{
    public class DataLayout
    {
        public Int32 RowCount { get; set; }
        public List<DataArea> Area { get; set; }

        public DataLayout()
        {
            this.RowCount = 10;
            this.Area = new List<DataArea>();
        }

        static public DataLayout From(Presentation.A2700.UserLayout src)
        {
            var pLayout = new DataLayout();
            pLayout.RowCount = src.RowCount;

            foreach (var pArea in src.Area)
            {
                if (!pArea.IsAvailable) continue;
                pLayout.Area.Add(DataArea.From(pArea));
            }

            return pLayout;
        }
    }
}
