/*
 * Maps a DataGridView's scroll state onto a UserVScroll minimap, and scrolls the grid by a number
 * of visible rows. Translate counts only visible rows. It finds where the first displayed row sits
 * among them, how many rows are on screen and how many there are in total, and UpdateFrom passes
 * these to UpdateMinimap. Each row whose MakeKey key is in the order list gets a marker colored by
 * that key's position, taken from the static palette; GetColor returns the same color for a key
 * given directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.Common {
    public class BizVScroll<T> {
        public Func<DataGridViewRow, T> MakeKey { get; set; }

        /// <summary>
        /// Key order given at construction; a key's index picks its palette color, so reordering
        /// changes colors, and null yields no markers.
        /// </summary>
        private readonly List<T> _orderList;
        public BizVScroll(List<T> previous = null) {
            _orderList = previous;
        }

        public void UpdateFrom(UserVScroll it, DataGridView dv) {
            if (it == null) return;
            if (dv == null) return;
            var t = Translate(dv);
            if (t == null) return;
            it.UpdateMinimap(t.Location, t.Displayed, t.Total, t.Markers);
        }

        public void UpdateTo(UserVScroll it, DataGridView dv, int offset) {
            if (it == null) return;
            if (dv == null) return;
            if (offset == 0) return;
            // Offset counts visible rows only: with visible grid indices 0,2,5,7 and row 2 on top
            // (position 1), offset +5 gives 6, clamped to 3, scrolling to grid row 7.
            var visible = dv.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).ToList();
            if (!visible.Any()) return;
            // Mono keeps the index of a grid whose rows are gone.
            if (dv.FirstDisplayedScrollingRowIndex < 0 || dv.FirstDisplayedScrollingRowIndex >= dv.Rows.Count) return;
            var index = visible.IndexOf(dv.Rows[dv.FirstDisplayedScrollingRowIndex]);
            var next = index + offset;
            if (next < 0) next = 0;
            if (next >= visible.Count) next = visible.Count - 1;
            dv.FirstDisplayedScrollingRowIndex = visible[next].Index;
        }

        public Color? GetColor(T src) {
            if (MakeKey == null) return Color.Transparent;
            if (_orderList == null) return Color.Transparent;
            var at = _orderList.IndexOf(src);
            if (at < 0) return Color.Transparent;
            // Modulo wraps past the palette end, so slot 17 of 16 colors uses color 1.
            return BizVScroll.ColorList[at % BizVScroll.ColorList.Length];
        }

        class MinimapInfo {
            public int Location { get; set; }
            public int Displayed { get; set; }
            public int Total { get; set; }
            public List<UserVScrollMarker> Markers { get; set; }
        }

        private MinimapInfo Translate(DataGridView dv) {
            if (dv == null) return null;
            // Same guard as UpdateTo; returning null makes UpdateFrom skip the minimap update.
            if (dv.FirstDisplayedScrollingRowIndex < 0 || dv.FirstDisplayedScrollingRowIndex >= dv.Rows.Count) return null;
            var visible = dv.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).ToList();
            var location = visible.IndexOf(dv.Rows[dv.FirstDisplayedScrollingRowIndex]);
            // Passing true also counts partially shown rows.
            var displayed = dv.DisplayedRowCount(true);
            var total = visible.Count;
            // This Select overload passes each row's position in the visible list, so markers sit
            // at visible positions, not grid indices.
            var markers = visible.Select(GetMarkerMethod(dv)).Where(f => f != null).ToList();
            return new MinimapInfo {
                Location = location, Displayed = displayed, Total = total, Markers = markers,
            };
        }

        private Func<DataGridViewRow, int, UserVScrollMarker> GetMarkerMethod(DataGridView dv) {
            // Without MakeKey every row maps to null and is filtered out, leaving no markers.
            if (dv == null || MakeKey == null) return (row, index) => null;
            return MarkerMethod;
        }

        private UserVScrollMarker MarkerMethod(DataGridViewRow row, int index) {
            if (_orderList == null || _orderList.Count <= 0) return null;
            var slot = _orderList.IndexOf(MakeKey(row));
            if (slot < 0) return null;
            var color = BizVScroll.ColorList[slot % BizVScroll.ColorList.Length];
            return new UserVScrollMarker(index, color, UserVScrollMarker.ShapeType.Right);
        }
    }

    public static class BizVScroll {
        /// <summary>
        /// Shared by every BizVScroll&lt;T&gt; and indexed modulo its length.
        /// </summary>
        public static Color[] ColorList;
        static BizVScroll() {
            ColorList = new[]{
                Color.FromArgb(135, 206, 235), //SkyBlue
                Color.FromArgb(50, 205, 50), //LimeGreen
                Color.FromArgb(186, 85, 211), //MediumOrchid
                Color.FromArgb(240, 128, 128), //LightCoral
                Color.FromArgb(70, 130, 180), //SteelBlue
                Color.FromArgb(154, 205, 50), //YellowGreen
                Color.FromArgb(64, 224, 208), //Turquoise
                Color.FromArgb(255, 105, 180), //HotPink
                Color.FromArgb(240, 230, 140), //Khaki
                Color.FromArgb(210, 180, 140), //Tan
                Color.FromArgb(143, 188, 139), //DarkSeaGreen
                Color.FromArgb(100, 149, 237), //CornflowerBlue
                Color.FromArgb(221, 160, 221), //Plum
                Color.FromArgb(95, 158, 160), //CadetBlue
                Color.FromArgb(255, 218, 185), //PeachPuff
                Color.FromArgb(255, 160, 122), //LightSalmon
            };
        }

    }

}
