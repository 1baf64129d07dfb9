/*
 * Static helpers that keep a WinForms FlowLayoutPanel of device views in step with a list of
 * configuration items, and later collect what the user edited back out of those views. The Update
 * methods slice the source list into pages, into one merged view, or into groups by text or rating
 * current. They reuse existing view controls by their position in the panel, create missing ones,
 * and park or dispose the rest. The GetChanges methods then pair each source item with its view's
 * ViewSource and stamp every resulting change with the item's SubunitID as ModuleID. UpdatePages
 * builds the row of page radio buttons that the paging methods share. A few painting helpers and
 * shared grid cell styles are also here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// The update methods assume the panel holds only controls they manage, because a slot index
    /// counts views of the requested type in Controls order.
    /// </summary>
    public static class ViewMethods
    {
        /// <summary>
        /// Fill and outline colour of the combo marker drawn by DrawComboMarker.
        /// </summary>
        internal static readonly Color CellRemarkColor = Color.FromArgb(0x5B, 0x9B, 0xD5);
        internal static readonly Color CellInvalidRemarkColor = Color.IndianRed;
        /// <summary>
        /// Light line colour used by both guide-border helpers.
        /// </summary>
        static readonly Color CellEmphasisBorderColor = Color.FromArgb(0xC5, 0xD2, 0xE5);

        /// <summary>
        /// Read-only look for grid cells. NullValue makes a null cell show a horizontal bar instead
        /// of blank text, and Tag names the style so it can be recognised later.
        /// </summary>
        internal static DataGridViewCellStyle StyleDefault = new DataGridViewCellStyle
        {
            ForeColor = Color.DimGray,
            BackColor = Color.White,
            SelectionForeColor = Color.DarkGray,
            SelectionBackColor = Color.WhiteSmoke.BlendWith(Color.White, 30),
            NullValue = "―",
            Tag = "Default"
        };

        /// <summary>
        /// Same as StyleDefault but with silver text. It keeps the same "Default" tag, so a check
        /// on Tag cannot tell the two apart.
        /// </summary>
        internal static DataGridViewCellStyle StyleDefaultDisabled = new DataGridViewCellStyle
        {
            ForeColor = Color.Silver,
            BackColor = Color.White,
            SelectionForeColor = Color.Silver,
            SelectionBackColor = Color.WhiteSmoke.BlendWith(Color.White, 30),
            NullValue = "―",
            Tag = "Default"
        };

        /// <summary>
        /// Style for cells the user may edit. NullValue is null, so an empty cell stays blank
        /// rather than showing the bar.
        /// </summary>
        internal static DataGridViewCellStyle StyleEditable = new DataGridViewCellStyle
        {
            ForeColor = Color.Black,
            BackColor = Color.White,
            SelectionForeColor = Color.Black,
            SelectionBackColor = Color.Gainsboro.BlendWith(Color.White, 30),
            NullValue = null,
            Tag = "Editable"
        };

        /// <summary>
        /// Highlight style for an edited cell. The yellow back colour is repeated, blended, in the
        /// selection colour so that a selected changed cell still reads as changed.
        /// </summary>
        internal static DataGridViewCellStyle StyleChanged = new DataGridViewCellStyle
        {
            ForeColor = Color.Black,
            BackColor = Color.FromArgb(0xFF, 0xEF, 0x99),
            SelectionForeColor = Color.Black,
            SelectionBackColor = Color.Gainsboro.BlendWith(Color.FromArgb(0xFF, 0xEF, 0x99), 30),
            NullValue = null,
            Tag = "Changed"
        };

        /// <summary>
        /// Draws a small downward triangle near the top-right corner of a cell: solid when the cell
        /// is not selected, outlined only when it is.
        /// </summary>
        internal static void DrawComboMarker(Graphics graphics, Rectangle area, bool isSelected)
        {
            const float marginMarker = 7f;
            const float offsetMarker = 6.75f;
            const float sizeMarker = 4.5f;

            // Apex at (Right-7, Top+6.75) and base corners at Top+2.25, 4.5 px to either side. The
            // result is a triangle 9 px wide and 4.5 px tall that points down.
            var points = new[]
            {
                new PointF(area.Right - marginMarker, area.Top + offsetMarker),
                new PointF(area.Right - marginMarker + sizeMarker, area.Top + offsetMarker - sizeMarker),
                new PointF(area.Right - marginMarker - sizeMarker, area.Top + offsetMarker - sizeMarker)
            };

            // Saving and later restoring the graphics state keeps the caller's smoothing,
            // interpolation and pixel-offset settings unchanged after this draw.
            var state = graphics.Save();
            graphics.InterpolationMode = InterpolationMode.Bicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // A selected cell already has a highlighted back colour, so only the outline is drawn
            // there.
            if (!isSelected)
            {
                using (var brush = new SolidBrush(CellRemarkColor))
                {
                    graphics.FillPolygon(brush, points);
                }
            }
            else
            {
                using (var pen = new Pen(CellRemarkColor, 1f))
                {
                    graphics.DrawPolygon(pen, points);
                }
            }
            // Restore must run after the brush or pen is used so that the quality settings apply
            // to this polygon only.
            graphics.Restore(state);
        }

        /// <summary>
        /// Vertical line along the right edge inside the area. Right is exclusive, so the line is
        /// drawn at Right-1 to stay within the cell.
        /// </summary>
        internal static void DrawGuideBorder(Graphics graphics, Rectangle area)
        {
            using (var pen = new Pen(CellEmphasisBorderColor))
                graphics.DrawLine(pen, area.Right - 1, area.Top, area.Right - 1, area.Bottom - 1);
        }

        /// <summary>
        /// Horizontal counterpart of DrawGuideBorder, along the bottom edge at Bottom-1.
        /// </summary>
        internal static void DrawGuideBorderHoriz(Graphics graphics, Rectangle area)
        {
            using (var pen = new Pen(CellEmphasisBorderColor))
                graphics.DrawLine(pen, area.Left, area.Bottom - 1, area.Right - 1, area.Bottom - 1);
        }

        #region For Alteration
        /// <summary>
        /// Pairs the exact runtime type of a view with a factory for it. The Many and maker-based
        /// update methods compare Type with GetType() on existing controls, so a subclass does not
        /// count as a match.
        /// </summary>
        public class ViewCtor<T> where T : IStuff
        {
            public Type Type { get; set; }
            public Func<IView<T>> Constructor { get; set; }
        }

        /// <summary>
        /// Non-generic holder so callers can write ViewCtor.From&lt;T, U&gt;() without naming
        /// ViewCtor&lt;T&gt; themselves.
        /// </summary>
        public static class ViewCtor
        {
            /// <summary>
            /// Builds a ViewCtor whose Type is typeof(U) and whose Constructor calls new U(). This
            /// keeps the two values consistent for the type check in the update methods.
            /// </summary>
            public static ViewCtor<T> From<T, U>()
                where T : IStuff where U : IView<T>, new()
            {
                return new ViewCtor<T>
                {
                    Type = typeof(U),
                    Constructor = new Func<IView<T>>(() => new U())
                };
            }
        }

        /// <summary>
        /// Fills the panel with one view per subunit on the current page and passes the alteration
        /// list to each view's Apply. It also redraws the page buttons, and it writes back the
        /// clamped page index through curr.
        /// </summary>
        public static void UpdatePanelPaging_Alter<T, TWatchable, TView>(
            this FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, List<YAlteration> alterations,
            ref int curr, EventHandler handler,
            int maxCountView = MAX_COUNT)
            where T : IStuff, new()
            where TWatchable : Watchable<T>, new()
            where TView : class, IView<T, TWatchable>, IViewAlterable<T>, new()
        {
            var subunits = src.Select(f => f.SubunitID).ToList();
            // Page count rounded up. For example, 12 items with maxCountView 5 give 12/5 + 1 = 3
            // pages.
            var count = subunits.Count / maxCountView + (subunits.Count % maxCountView == 0 ? 0 : 1);
            // Clamp the page index into 0..count-1. With an empty source, count is 0, so curr
            // first becomes 0 and then -1. Skip(-5) then skips nothing on an empty list, no view
            // is filled, and every existing view is parked.
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            // Page buttons are rebuilt on every call, with the button for curr checked.
            ViewMethods.UpdatePages(panelPage, subunits, maxCountView, curr, handler, true);

            // Subunit IDs shown on this page. Page 2 of 12 with size 5 skips 10 items and takes
            // the last 2.
            var vList = subunits.Skip(curr * maxCountView).Take(maxCountView).ToList();
            var s = new { View = default(TView), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            foreach (var id in vList)
            {
                // IndexOf gives the first position of the ID. If an ID repeats within the page,
                // both occurrences map to the same slot and the same view.
                var idx = vList.IndexOf(id);
                var w = src.FirstOrDefault(f => f.SubunitID == id);
                // Slot idx counts only TView controls in panel order, so the k-th ID on the page
                // always lands in the k-th such view.
                var o = panelView.Controls.OfType<TView>().ElementAtOrDefault(idx);
                if (o == null)
                {
                    o = new TView();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    // A reused view may have been parked by an earlier call, so it is made visible
                    // again.
                    o.Visible = true;
                }
                // Apply receives the first source item with this ID and the full alteration list.
                // The view is responsible for picking the alterations that concern it.
                o.Apply(w, alterations);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
            }

            // Every TView not filled on this pass is parked rather than disposed, so it can be
            // reused on the next page. ToList takes a snapshot of the controls before any of them
            // are touched.
            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is TView).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    // 0xFFFF marks a parked view. GetChangesPaging matches views by SubunitID, so
                    // a parked view pairs only with a config that has that same ID.
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Paging variant where each item can need a different view type, chosen by maker. Views
        /// that are no longer needed are disposed rather than parked, because a later page may need
        /// a different type in that slot.
        /// </summary>
        public static void UpdatePanelPagingMany_Alter<T>(
            this FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, List<YAlteration> alterations,
            Func<T, ViewCtor<T>> maker,
            ref int curr, EventHandler handler,
            int maxCountView = MAX_COUNT)
            where T : IStuff
        {
            var subunits = src.Select(f => f.SubunitID).ToList();
            var count = subunits.Count / maxCountView + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            ViewMethods.UpdatePages(panelPage, subunits, maxCountView, curr, handler, true);

            var vList = subunits.Skip(curr * maxCountView).Take(maxCountView).ToList();
            var s = new { View = default(IView<T>), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            // idx advances only when an item actually receives a view. An item for which maker
            // returns null therefore leaves its slot to the next item.
            var idx = 0;
            foreach (var id in vList)
            {
                var w = src.FirstOrDefault(f => f.SubunitID == id);
                var set = maker(w);
                // A null ViewCtor means this item gets no view on the page.
                if (set == null) continue;
                IView<T> o;
                // Looks at slot idx until it finds a view of the wanted type, or an empty slot
                // where a new one is created. A mismatched view is disposed, which removes it from
                // Controls, so the following view shifts into the same slot for the next try.
                while (true)
                {
                    var q = panelView.Controls.OfType<IView<T>>().ElementAtOrDefault(idx);
                    if (q == null)
                    {
                        o = set.Constructor();
                        if (o is Control fe) panelView.Controls.Add(fe);
                        break;
                    }
                    else if (set.Type == q.GetType())
                    {
                        o = q;
                        o.Visible = true;
                        break;
                    }
                    else
                    {
                        // Disposing a Control also removes it from its parent's Controls, which is
                        // what lets the loop progress. A view that is not a Control would never
                        // leave the slot.
                        if (q is Control ee) ee.Dispose();
                    }
                }
                // Only views that implement IViewAlterable<T> receive data and alterations. Any
                // other view type is shown and counted as filled but gets no data from this call.
                var ou = o as IViewAlterable<T>;
                if (ou != null) ou.Apply(w, alterations);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
                // Slot index moves on only after a view has been placed.
                idx++;
            }

            // Leftover views are disposed. Reverse plus ToList removes them from the end of a
            // snapshot, so the live collection can shrink safely during the loop.
            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is IView<T>).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
                fe.Dispose();
        }

        /// <summary>
        /// Returns the changes for every config in list. Each config gets a fresh TWatchable built
        /// from the config and the alterations, and that watchable is then compared with the
        /// ViewSource of the first TView in the panel.
        /// </summary>
        public static List<XChangesCore> GetChangesPaging_Alter<T, TWatchable, TView>(
            this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list,
            List<YAlteration> alterations, WatchableDiffType diffType = WatchableDiffType.Changed)
            where T : IStuff, new()
            where TWatchable : Watchable<T>, new()
            where TView : class, IView<T, TWatchable>, new()
        {
            // A null or empty list returns an empty result before the panel is inspected.
            if (list == null || !(list.Count > 0))
                return new List<XChangesCore>();

            // Every config is compared against this one reference ViewSource, whichever subunit
            // that view currently shows. With no TView in the panel, nothing is reported.
            var reference = panel.Controls.OfType<TView>().Select(f => f.ViewSource).FirstOrDefault();
            if (reference == null)
                return new List<XChangesCore>();

            if (provider == null)
                provider = new List<IParseProvider>();

            // The first Select rebuilds what each config looks like with the alterations applied.
            // The second asks that rebuilt watchable for its differences against the reference
            // under diffType.
            var subChanges = list
                .Select(config =>
                {
                    var vsrc = new TWatchable();
                    vsrc.ApplyChanges(config, alterations);
                    return new { SubunitID = config.SubunitID, Config = config, View = vsrc };
                })
                .Select(f => new
                {
                    SubunitID = f.SubunitID,
                    Changes = f.View.GetChangesFrom(new[] { f.Config }, reference, provider, diffType).ToList()
                })
                .ToList();

            // Each change is tagged with the subunit it came from, so changes from several
            // subunits can be merged into one list.
            foreach (var c in subChanges)
                foreach (var g in c.Changes)
                    g.ModuleID = c.SubunitID;

            return subChanges.SelectMany(f => f.Changes).ToList();
        }
        #endregion

        /// <summary>
        /// Parks every TView in the panel by giving it the 0xFFFF ID and hiding it, without
        /// disposing any control.
        /// </summary>
        public static void HidePanel<T, TView>(this FlowLayoutPanel panelView)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            var dirty = panelView.Controls.OfType<Control>().Where(f => f is TView).Reverse().ToList();
            foreach (var fe in dirty)
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows the whole source list in a single view, namely the first TView in the panel, and
        /// parks any other TView.
        /// </summary>
        public static void UpdatePanelMerged<T, TView>(this FlowLayoutPanel panelView, List<T> src)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            var s = new { View = default(TView), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            // With a null or empty source, no view is filled, and the cleanup below then parks
            // every TView, including the first.
            if (src != null && src.Any())
            {
                // The view is always slot 0, so repeated calls keep reusing the same control.
                var o = panelView.Controls.OfType<TView>().ElementAtOrDefault(0);
                if (o == null)
                {
                    o = new TView();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    o.Visible = true;
                }
                // The full list goes to one Apply, unlike the paging methods, which pass a
                // one-item list per view.
                o.Apply(src);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
            }

            // Same parking rule as the paging methods: views not used on this pass are hidden and
            // marked 0xFFFF, not disposed.
            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is TView).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same as the overload above, except that the factory builds the view when slot 0 is
        /// empty. The new() constraint is still required even though it is not used here.
        /// </summary>
        public static void UpdatePanelMerged<T, TView>(this FlowLayoutPanel panelView, List<T> src, Func<TView> constructor)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            var s = new { View = default(TView), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            if (src != null && src.Any())
            {
                var o = panelView.Controls.OfType<TView>().ElementAtOrDefault(0);
                if (o == null)
                {
                    // The factory is used only when no TView exists yet. An existing view is
                    // reused even if the factory would build something different.
                    o = constructor();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    o.Visible = true;
                }
                o.Apply(src);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
            }

            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is TView).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Paging without alterations. Each view on the current page gets a one-item list holding
        /// its subunit's config.
        /// </summary>
        public static void UpdatePanelPaging<T, TView>(
            this FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, ref int curr, EventHandler handler,
            int maxCountView = MAX_COUNT)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            var subunits = src.Select(f => f.SubunitID).ToList();
            // Same rounding-up page count as the other paging methods. For example, 5 items of
            // size 5 give exactly 1 page.
            var count = subunits.Count / maxCountView + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            // If the source is empty, curr is written back as -1.
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            ViewMethods.UpdatePages(panelPage, subunits, maxCountView, curr, handler, true);

            var vList = subunits.Skip(curr * maxCountView).Take(maxCountView).ToList();
            var s = new { View = default(TView), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            foreach (var id in vList)
            {
                // First position of the ID on this page, which is also the view slot it is shown
                // in.
                var idx = vList.IndexOf(id);
                var w = src.FirstOrDefault(f => f.SubunitID == id);
                // FirstOrDefault may yield the default value if no item matches. Here every ID
                // comes from src itself, so a match always exists.
                var vsrc = new List<T> { w };
                var o = panelView.Controls.OfType<TView>().ElementAtOrDefault(idx);
                if (o == null)
                {
                    o = new TView();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    o.Visible = true;
                }
                o.Apply(vsrc);

                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
            }

            // Views beyond the page's item count are hidden and parked for reuse.
            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is TView).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same as the paging overload above, but new views come from the supplied factory instead
        /// of new TView().
        /// </summary>
        public static void UpdatePanelPaging<T, TView>(
            this FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, Func<TView> constructor, ref int curr, EventHandler handler,
            int maxCountView = MAX_COUNT)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            var subunits = src.Select(f => f.SubunitID).ToList();
            var count = subunits.Count / maxCountView + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            ViewMethods.UpdatePages(panelPage, subunits, maxCountView, curr, handler, true);

            var vList = subunits.Skip(curr * maxCountView).Take(maxCountView).ToList();
            var s = new { View = default(TView), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            foreach (var id in vList)
            {
                var idx = vList.IndexOf(id);
                var w = src.FirstOrDefault(f => f.SubunitID == id);
                var vsrc = new List<T> { w };
                var o = panelView.Controls.OfType<TView>().ElementAtOrDefault(idx);
                if (o == null)
                {
                    // Only missing slots call the factory. Reused views keep whatever type they
                    // were created with.
                    o = constructor();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    o.Visible = true;
                }
                o.Apply(vsrc);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
            }

            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is TView).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Compares every config in list with the ViewSource of the first TView in the panel, the
        /// one view filled by UpdatePanelMerged. list must not be null, because Select throws on a
        /// null source.
        /// </summary>
        public static List<XChangesCore> GetChangesMerged<T, TWatchable, TView>(
            this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list,
            WatchableDiffType diffType = WatchableDiffType.Changed)
            where T : IStuff
            where TWatchable : Watchable<T>
            where TView : class, IView<T, TWatchable>, new()
        {
            if (provider == null)
                provider = new List<IParseProvider>();

            // The query is lazy, so the panel's controls are scanned again for every config.
            var vList = panel.Controls.OfType<TView>().Select(f => f.ViewSource);
            // With no TView present, View is null for every config and the Where drops them all,
            // giving an empty result.
            var subChanges = list
                .Select(f => new { View = vList.FirstOrDefault(), Config = f })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    SubunitID = f.Config.SubunitID,
                    Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList()
                })
                .ToList();

            foreach (var c in subChanges)
                foreach (var g in c.Changes)
                    g.ModuleID = c.SubunitID;

            return subChanges.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Pairs each config with the view whose SubunitID equals the config's ID and collects that
        /// view's differences. Configs with no matching view on the current page produce no
        /// changes.
        /// </summary>
        public static List<XChangesCore> GetChangesPaging<T, TWatchable, TView>(
            this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list,
            WatchableDiffType diffType = WatchableDiffType.Changed)
            where T : IStuff
            where TWatchable : Watchable<T>
            where TView : class, IView<T, TWatchable>, new()
        {
            if (provider == null)
                provider = new List<IParseProvider>();

            // Lazy, so the panel is enumerated anew for each config.
            var vList = panel.Controls.OfType<TView>().Select(f => new { SubunitID = f.SubunitID, View = f.ViewSource });
            // When several views share an ID, only the first in panel order is used.
            var subChanges = list
                .Select(f => new { View = vList.Where(g => g.SubunitID.Equals(f.SubunitID)).Select(h => h.View).FirstOrDefault(), Config = f })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    SubunitID = f.Config.SubunitID,
                    Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList()
                })
                .ToList();

            foreach (var c in subChanges)
                foreach (var g in c.Changes)
                    g.ModuleID = c.SubunitID;

            return subChanges.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Keeps one radio button per page in panelPage, labelled with the subunit IDs on that
        /// page. Existing buttons are found by their int Tag and reused, so each handler stays
        /// attached only once.
        /// </summary>
        public static void UpdatePages(this FlowLayoutPanel panel, List<ushort> subunits, int div, int curr, EventHandler handler, bool showDetail = true)
        {
            // Rounded-up page count, for example 7 IDs with div 5 give 2 pages. curr is clamped
            // locally only, so the caller's value is not changed.
            var pages = subunits.Count / div + (subunits.Count % div == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= pages) curr = pages - 1;

            // Existing page buttons, sorted by the page number stored in Tag. Controls whose Tag
            // is not an int are ignored.
            var old = panel.Controls.OfType<UserRadioButton>()
                .Where(f => f.Tag is int)
                .Select(f => new { Ctrl = f, Page = (int)f.Tag })
                .OrderBy(f => f.Page)
                .ToList();

            for (int page = 0; page < pages; page++) // for each pages(controls)
            {
                var vList = subunits.Skip(page * div).Take(div).ToList();
                var width = ViewMethods.WIDTH_DEFAULT;
                var text = string.Empty;

                if (vList.Count > 0) // make text in control
                {
                    if (vList.Count == 1)
                    {
                        // A single ID gets a two-digit label such as "07" and a narrow 25 px
                        // button.
                        text = vList.First().ToString("D2");
                        width = 25;
                    }
                    else if (!showDetail || vList.Max() - vList.Min() + 1 == vList.Count)
                    {
                        // A contiguous run, or any run when showDetail is false, is shown as a
                        // range. For example IDs 1..5 give "01~05" at the default width of 50.
                        text = string.Format("{0:D2}~{1:D2}", vList.First(), vList.Last());
                    }
                    else
                    {
                        // Gaps are listed individually. For example IDs 1, 3 and 7 give "01/03/07"
                        // with a width of 3*20 = 60.
                        text = vList.Select(f => f.ToString("D2")).Aggregate((f, g) => string.Format("{0}/{1}", f, g));
                        width = vList.Count * 20;
                    }
                }

                // Reuses the button whose Tag equals this page, otherwise creates one. In both
                // cases only the page at curr ends up checked.
                var group = old.FirstOrDefault(f => f.Page == page);
                if (group == null)
                {
                    var ctrl = MakeRadioButton(page, handler);

                    ctrl.Text = text;
                    ctrl.Width = width;
                    ctrl.Checked = page == curr;

                    panel.Controls.Add(ctrl); // add control
                }
                else
                {
                    group.Ctrl.Text = text;
                    group.Ctrl.Width = width;
                    group.Ctrl.Visible = true;
                    group.Ctrl.Checked = page == curr;
                }
            }

            // Buttons for pages that no longer exist are hidden, not removed. The lookup is by
            // position in the sorted old list, so entries at positions pages and above are hidden.
            if (old.Count > pages)
            {
                var last = old.Max(f => f.Page) + 1;
                for (int page = 0; page < last; page++)
                {
                    if (page < pages) continue;
                    var group = old.ElementAtOrDefault(page);
                    if (group == null) continue;
                    group.Ctrl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Default number of views per page for all paging methods.
        /// </summary>
        private const int MAX_COUNT = 5;
        /// <summary>
        /// Width of a page button that shows a range label or a label not yet set.
        /// </summary>
        private const int WIDTH_DEFAULT = 50;

        /// <summary>
        /// Creates a page button. Tag holds the zero-based page so UpdatePages can find it again,
        /// and the initial one-based Text is normally overwritten by the caller.
        /// </summary>
        private static UserRadioButton MakeRadioButton(int page, EventHandler handler)
        {
            var ctrl = new UserRadioButton
            {
                Font = new Font("Segoe UI", 9f, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter,
                BorderCorner = 0,
                Margin = new Padding(0, 0, 1, 0),
                Shape = UserRadioButton.ShapeType.SideButton,
                Size = new Size(WIDTH_DEFAULT, 16),
                TabIndex = page + 1,
                TabStop = false,
                Tag = page,
                Text = (page + 1).ToString(),
                UseGraphicPath = true,
                BackColor = Color.FromArgb(213, 222, 235),
                ForeColor = Color.FromArgb(14, 38, 62),
                OverlayForeColor = Color.FromArgb(14, 38, 62),
                InactiveBackColor = Color.FromArgb(245, 245, 245),
                InactiveForeColor = Color.FromArgb(160, 160, 160),
                InactiveOverlayForeColor = Color.FromArgb(14, 38, 62)
            };
            // The handler is attached only at creation. Reused buttons keep the handler they were
            // created with.
            if (handler != null)
                ctrl.CheckedChanged += handler;
            return ctrl;
        }

        public static readonly string CAPTION_SAVE_FAIL = "Failed to save";

        public static readonly string MESSAGE_SAVE_FAIL = "File save failed.";

        public static readonly string CAPTION_LOAD_FAIL = "Failed to open";

        public static readonly string MESSAGE_LOAD_FAIL = "Invalid file format.";

        #region Group By Text
        /// <summary>
        /// Groups the source by GroupText and OrderText, sorts the groups by OrderText and shows
        /// each group in its own U view, reused by position. OrderBy is stable, so groups with
        /// equal OrderText keep their first-seen order.
        /// </summary>
        public static void UpdatePanelGroupByGroupText<T, U>(this FlowLayoutPanel panelView, List<T> src)
            where T : IStuffGroup
            where U : class, IViewGroup<T>, new()
        {
            // A group is defined by both fields together. For example, items with the same
            // GroupText but different OrderText form two separate groups and two views.
            var old = src.GroupBy(f => new { GroupTitle = f.GroupText, Ordering = f.OrderText }, (f, g) => new { GroupTitle = f.GroupTitle, Ordering = f.Ordering, Elements = g.ToList() }).OrderBy(f => f.Ordering).ToList();
            var s = new { View = default(U), Idx = 0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            foreach (var idx in old)
            {
                // Group position after sorting, used as the view slot.
                var i = old.IndexOf(idx);
                var o = panelView.Controls.OfType<U>().ElementAtOrDefault(i);
                if (o == null)
                {
                    o = new U();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    o.Visible = true;
                }
                o.ApplyAnother(idx.Elements);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Idx = i });
            }

            // Unlike the paging methods, this cleanup is not limited to U. Any control in the
            // panel that implements IView<T> and was not filled here is parked.
            foreach (var fe in panelView.Controls.OfType<Control>().Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Grouping variant where maker picks a view type per group. Views of the wrong type at a
        /// slot are disposed, and views left over are parked, not disposed.
        /// </summary>
        public static void UpdatePanelGroupByGroupText<T>(this FlowLayoutPanel panelView, List<T> src, Func<List<T>, ViewCtor<T>> maker)
            where T : IStuffGroup
        {
            var old = src.GroupBy(f => new { GroupTitle = f.GroupText, Ordering = f.OrderText }, (f, g) => new { GroupTitle = f.GroupTitle, Ordering = f.Ordering, Elements = g.ToList() }).OrderBy(f => f.Ordering).ToList();
            var s = new { View = default(IView<T>), Idx = 0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            foreach (var idx in old)
            {
                var i = old.IndexOf(idx);
                var set = maker(idx.Elements);
                // A skipped group still occupies its position i. Its slot's existing view is not
                // reused here and is parked by the cleanup.
                if (set == null) continue;
                var o = panelView.Controls.OfType<IView<T>>().ElementAtOrDefault(i);
                // An existing view at this slot is reused only if its type matches set.Type. A
                // view of another type is disposed, so the next view moves into the same slot.
                while (o != null && o.GetType() != set.Type)
                {
                    if (o is Control ee) ee.Dispose();
                    o = panelView.Controls.OfType<IView<T>>().ElementAtOrDefault(i);
                }
                // An empty slot, either from the start or after disposing mismatched views, gets a
                // new view from the chosen factory.
                if (o == null)
                {
                    o = set.Constructor();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    o.Visible = true;
                }
                o.Apply(idx.Elements);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Idx = i });
            }

            // Every IView<T> control not filled on this pass is parked with the 0xFFFF ID and
            // hidden.
            foreach (var fe in panelView.Controls.OfType<Control>().Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Routes each config to the view whose last applied configs start with the same GroupText,
        /// and collects that view's differences for the config. Configs whose group has no view
        /// produce nothing.
        /// </summary>
        public static List<XChangesCore> GetChangesGroupByGroupText<T, U, V>(this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list, WatchableDiffType diffType = WatchableDiffType.Changed)
            where T : IStuffGroup
            where U : Watchable<T>
            where V : class, IView<T, U>, new()
        {
            if (provider == null)
                provider = new List<IParseProvider>();

            // A view's group is taken from the first item of its LastConfig. A view with an empty
            // LastConfig gets the default GroupText and matches only configs with that same
            // GroupText.
            var vList = panel.Controls.OfType<V>().Select(f => new { View = f.ViewSource, GroupText = f.LastConfig.Select(h => h.GroupText).FirstOrDefault() });
            // The first view in panel order with an equal GroupText wins, and the changes are
            // stamped with the config's own SubunitID.
            var subChanges = list
                .Select(f => new { View = vList.FirstOrDefault(g => g.GroupText == f.GroupText), Config = f })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    SubunitID = f.Config.SubunitID,
                    Changes = f.View.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList()
                })
                .ToList();

            foreach (var c in subChanges)
                foreach (var g in c.Changes)
                    g.ModuleID = c.SubunitID;

            return subChanges.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Same per-item type selection as UpdatePanelPagingMany_Alter, but every view is an
        /// IView&lt;T&gt; that receives a one-item list and no alterations.
        /// </summary>
        public static void UpdatePanelPagingMany<T>(
            this FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, Func<T, ViewCtor<T>> maker,
            ref int curr, EventHandler handler,
            int maxCountView = MAX_COUNT)
            where T : IStuff
        {
            var subunits = src.Select(f => f.SubunitID).ToList();
            var count = subunits.Count / maxCountView + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            ViewMethods.UpdatePages(panelPage, subunits, maxCountView, curr, handler, true);

            var vList = subunits.Skip(curr * maxCountView).Take(maxCountView).ToList();
            var s = new { View = default(IView<T>), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            var idx = 0;
            foreach (var id in vList)
            {
                var w = src.FirstOrDefault(f => f.SubunitID == id);
                var set = maker(w);
                // A skipped item does not advance idx, so the next item takes over the same slot.
                if (set == null) continue;
                IView<T> o;
                // Mismatched views are disposed until the slot holds the wanted type or is empty.
                // Each disposal removes that control and lets the next one move up.
                while (true)
                {
                    var q = panelView.Controls.OfType<IView<T>>().ElementAtOrDefault(idx);
                    if (q == null)
                    {
                        o = set.Constructor();
                        if (o is Control fe) panelView.Controls.Add(fe);
                        break;
                    }
                    else if (set.Type == q.GetType())
                    {
                        o = q;
                        o.Visible = true;
                        break;
                    }
                    else
                    {
                        if (q is Control ee) ee.Dispose();
                    }
                }

                // One-item list, as in UpdatePanelPaging.
                o.Apply(new List<T> { w });

                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
                idx++;
            }

            // Every IView<T> not used on this page is disposed.
            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is IView<T>).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
                fe.Dispose();
        }

        /// <summary>
        /// Same algorithm as the maker overload above, but the type and factory arrive as a Tuple,
        /// and slots count only controls of type U.
        /// </summary>
        public static void UpdatePanelPagingMany<T, U>(
            this FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, Func<T, Tuple<Type, Func<U>>> maker,
            ref int curr, EventHandler handler,
            int maxCountView = MAX_COUNT)
            where T : IStuff
            where U : IView<T>
        {
            var subunits = src.Select(f => f.SubunitID).ToList();
            var count = subunits.Count / maxCountView + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            ViewMethods.UpdatePages(panelPage, subunits, maxCountView, curr, handler, true);

            var vList = subunits.Skip(curr * maxCountView).Take(maxCountView).ToList();
            var s = new { View = default(U), Subunit = (ushort)0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            var idx = 0;
            foreach (var id in vList)
            {
                var w = src.FirstOrDefault(f => f.SubunitID == id);
                // Item1 is the exact view type expected in the slot, and Item2 builds a new one.
                var set = maker(w);
                if (set == null) continue;
                U o;
                while (true)
                {
                    // Slot idx among U controls only. Other IView<T> controls in the panel neither
                    // occupy slots nor get disposed here.
                    var q = panelView.Controls.OfType<U>().ElementAtOrDefault(idx);
                    if (q == null)
                    {
                        o = set.Item2();
                        if (o is Control fe) panelView.Controls.Add(fe);
                        break;
                    }
                    else if (set.Item1 == q.GetType())
                    {
                        o = q;
                        o.Visible = true;
                        break;
                    }
                    else
                    {
                        if (q is Control ee) ee.Dispose();
                    }
                }

                o.Apply(new List<T> { w });

                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Subunit = o.SubunitID });
                idx++;
            }

            // Only U controls that were not filled are disposed.
            foreach (var fe in panelView.Controls.OfType<Control>().Where(f => f is U).Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
                fe.Dispose();
        }
        #endregion

        #region GROUP RATING CURRENT
        /// <summary>
        /// Groups the source by RatingCurrent in ascending order and shows each group in its own U
        /// view, reused by position. For example, items rated 10, 16, 10 give two views: {10, 10}
        /// and {16}.
        /// </summary>
        public static void UpdatePanelGroupByRatingCurrent<T, U>(this FlowLayoutPanel panelView, List<T> src)
            where T : IStuffRating
            where U : class, IViewRating<T>, new()
        {
            // The group order follows the natural ordering of the RatingCurrent values, so the
            // slot of a rating can change when a lower rating appears.
            var old = src.GroupBy(f => f.RatingCurrent, (f, g) => new { RatingCurrent = f, Elements = g.ToList() }).OrderBy(f => f.RatingCurrent).ToList();
            var s = new { View = default(U), Idx = 0 };
            var dirty = Enumerable.Repeat(s, 0).ToList();
            foreach (var idx in old)
            {
                var i = old.IndexOf(idx);
                var o = panelView.Controls.OfType<U>().ElementAtOrDefault(i);
                if (o == null)
                {
                    o = new U();
                    if (o is Control fe) panelView.Controls.Add(fe);
                }
                else
                {
                    o.Visible = true;
                }
                o.ApplyAnother(idx.Elements);
                o.ShowCloseButton(false);
                dirty.Add(new { View = o, Idx = i });
            }

            // Like the GroupText variant, any IView<T> control not filled here is parked, not only
            // those of type U.
            foreach (var fe in panelView.Controls.OfType<Control>().Except(dirty.Select(f => f.View).OfType<Control>()).Reverse().ToList())
            {
                IView<T> ve = fe as IView<T>;
                if (ve != null)
                {
                    ve.SubunitID = 0xFFFF;
                    ve.Visible = false;
                }
            }
        }

        /// <summary>
        /// Routes each config to the view whose LastConfig starts with the same RatingCurrent and
        /// collects that view's differences. Each change is stamped with the config's SubunitID.
        /// </summary>
        public static List<XChangesCore> GetChangesGroupByRatingCurrent<T, U, V>(this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list, WatchableDiffType diffType = WatchableDiffType.Changed)
            where T : IStuffRating
            where U : Watchable<T>
            where V : class, IView<T, U>, new()
        {
            if (provider == null)
                provider = new List<IParseProvider>();

            // A view's rating key comes from the first item of its LastConfig. An empty LastConfig
            // yields the default value.
            var vList = panel.Controls.OfType<V>().Select(f => new { View = f.ViewSource, RatingCurrent = f.LastConfig.Select(h => h.RatingCurrent).FirstOrDefault() });
            var subChanges = list
                .Select(f => new { View = vList.FirstOrDefault(g => g.RatingCurrent == f.RatingCurrent), Config = f })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    SubunitID = f.Config.SubunitID,
                    Changes = f.View.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList()
                })
                .ToList();

            foreach (var c in subChanges)
                foreach (var g in c.Changes)
                    g.ModuleID = c.SubunitID;

            return subChanges.SelectMany(f => f.Changes).ToList();
        }
        #endregion
    }
}
