/*
 * Builds and refreshes two sets of WinForms controls for a list of ushort unit IDs: numbered page
 * buttons with five IDs per page, and one toggle checkbox per ID plus a Show/Hide All toggle. The
 * refresh methods reuse controls already in the given panels, matched by their Tag, add missing
 * ones and hide or dispose surplus ones. Clicks on the created controls do not change any data
 * themselves but raise PageChanged, RequestToggle or RequestFocus for the owner to handle. ID 0 is
 * kept out of paging and, when checked, takes the first slot. GetOrderOfFocus maps an ID to a page
 * and a slot, the kind of position DoFocus takes to scroll a child into view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// Carries the state the toggles should take and the IDs it applies to: one ID for a single
    /// toggle, or every affected ID for Show/Hide All.
    /// </summary>
    public class FacadeToggleEventArgs : EventArgs
    {
        /// <summary>
        /// The requested new state, which is the opposite of the clicked control's state before the
        /// click.
        /// </summary>
        public bool Checked { get; set; }
        public List<ushort> Indice { get; set; }
    }

    public class BizFacade
    {
        public event EventHandler<FacadeIndexEventArgs> PageChanged;
        public event EventHandler<FacadeIndexEventArgs> RequestFocus;
        public event EventHandler<FacadeToggleEventArgs> RequestToggle;

        #region Variables
        /// <summary>
        /// ID 0 is left out of page counting and sorts first; it gets the full toggle width and the
        /// fixed name A2700.
        /// </summary>
        public const ushort INDEX_A2700 = 0;
        /// <summary>
        /// IDs per page, used both for the page count here and for the slot and page split in
        /// GetOrderOfFocus.
        /// </summary>
        public const int MAX_COUNT_VIEW = 5;

        const string NAME_A2700 = "A2700";
        const string FORMAT_A2750_DEFAULT = "[{0}]";
        #endregion

        #region Public Methods
        /// <summary>
        /// Reuses radio buttons whose Tag is their int page number. For example, 12 checked IDs
        /// other than 0 give 12/5 = 2 full pages plus 1 for the remainder of 2, so 3 pages, and a
        /// currPage of 5 is clamped to 2. With no pages, currPage ends at 0 and the panel is
        /// hidden.
        /// </summary>
        public void UpdatePages(FlowLayoutPanel flpPage, List<ushort> listChecked, ref int currPage)
        {
            var list = listChecked.Where(f => f != INDEX_A2700).ToList();

            var pagesCount = list.Count / MAX_COUNT_VIEW + ((list.Count % MAX_COUNT_VIEW) == 0 ? 0 : 1);

            if (currPage >= pagesCount) currPage = pagesCount - 1;
            if (currPage < 0) currPage = 0;

            flpPage.Visible = pagesCount > 0;

            var listPrevPage
                = flpPage.Controls.OfType<UserRadioButton>()
                    .Where(f => f.Tag is int)
                    .Select(f => new { Ctrl = f, Page = (int)f.Tag }).OrderBy(f => f.Page).ToList();

            for (int page = 0; page < pagesCount; page++)
            {
                var prev = listPrevPage.FirstOrDefault(f => f.Page == page);

                if (prev == null)
                {
                    var ctrl = CreatePageButton(page);

                    flpPage.Controls.Add(ctrl);
                    flpPage.Controls.SetChildIndex(ctrl, 0);
                }
                else
                {
                    prev.Ctrl.Visible = true;
                    // Checking a button that was unchecked fires PageChanged through the handler
                    // set up in CreatePageButton.
                    prev.Ctrl.Checked = (page == currPage);
                }
            }

            // Buttons for pages at or beyond pagesCount are hidden rather than removed, so a later
            // call can show them again; each is taken by its position in the page-sorted list.
            if (listPrevPage.Count > pagesCount)
            {
                var refCount = listPrevPage.Max(f => f.Page) + 1;
                for (int p = 0; p < refCount; p++)
                {
                    if (p < pagesCount) continue;

                    var prev = listPrevPage.ElementAtOrDefault(p);
                    if (prev == null) continue;

                    prev.Ctrl.Visible = false;
                }
            }
        }

        private UserRadioButton CreatePageButton(int page)
        {
            var rbPage = new UserRadioButton
            {
                AllowNarrowSetWidth = true,
                BackColor = Color.FromArgb(235, 240, 247),
                BorderCorner = 0,
                ForeColor = Color.Black,
                InactiveBackColor = Color.White,
                InactiveForeColor = Color.Black,
                Margin = new Padding(0, 2, 0, 2),
                Shape = UserRadioButton.ShapeType.SideButton,
                Size = new Size(18, 16),
                TabIndex = page + 1,
                TabStop = false,
                Tag = page,
                Text = $"{page + 1}",
                TextAlign = ContentAlignment.MiddleCenter
            };

            // Fires only when the button becomes checked, and passes the zero-based page number as
            // the Index.
            rbPage.CheckedChanged += (ss, ee) =>
            {
                if (rbPage.Checked) PageChanged?.Invoke(this, new FacadeIndexEventArgs() { Index = (ushort)page });
            };

            return rbPage;
        }

        /// <summary>
        /// Syncs the toggles with the union of valid and checked IDs. Toggles whose ID left the
        /// union are removed and disposed, kept ones get their state and color updated, and the
        /// rest are created. Invalid IDs still get a toggle, shown in gray. A div outside 1..2
        /// falls back to 1; for example, wDefault 120 with div 2 gives 60-pixel toggles, while ID 0
        /// keeps the full 120.
        /// </summary>
        public void UpdateToggles(FlowLayoutPanel flpController, List<ushort> listChecked, List<ushort> listValid, Dictionary<ushort, string> dxrny = null, int wDefault = 120, int div = 2)
        {
            if (div < 1 || div > 2) div = 1;

            if (listValid == null) listValid = new List<ushort>();
            if (listChecked == null) listChecked = new List<ushort>();
                
            var listSource
                = listValid.Concat(listChecked).Distinct().OrderBy(f => f)
                    .Select(f => new { Checked = listChecked.Contains(f), Valid = listValid.Contains(f), ID = f }).ToList();

            var listPrev
                = flpController.Controls.OfType<UserGroupCheckbox>()
                    .Where(f => !object.Equals("jhoira.ShowHideAll", f.Tag))
                    .Select(f => new { Toggle = f, ID = (f.Tag as ushort?) ?? ushort.MaxValue }).Reverse().ToList();

            foreach (var item in listPrev)
            {
                var src = listSource.FirstOrDefault(f => f.ID == item.ID);

                if (src == null)
                {
                    flpController.Controls.Remove(item.Toggle);
                    item.Toggle.Dispose();
                    continue;
                }

                // Removing matched entries leaves listSource holding only the IDs that still need
                // a new toggle, which the next loop and the reorder check rely on.
                listSource.Remove(src);

                if (item.Toggle.Checked != src.Checked) item.Toggle.Checked = src.Checked;
                item.Toggle.ForeColor = (src.Valid ? SystemColors.ControlText : Color.Gray);
            }

            foreach (var item in listSource)
            {
                var id = item.ID;


                string nameSub;
                // A name from the caller's dictionary wins; otherwise ID 0 is named A2700 and any
                // other ID shows as its number in brackets, such as [7].
                if (dxrny != null && dxrny.ContainsKey(id)) nameSub = dxrny[id];
                else if (id == INDEX_A2700) nameSub = NAME_A2700;
                else nameSub = string.Format(FORMAT_A2750_DEFAULT, id);

                var upWidth = id == INDEX_A2700 ? wDefault : wDefault / div;
                var ctrl = CreateToggle(id, nameSub, item.Checked, upWidth);
                ctrl.ForeColor = (item.Valid ? SystemColors.ControlText : Color.Gray);
                flpController.Controls.Add(ctrl);
            }

            // Controls are reordered only when something was added, sorted by TabIndex. Show/Hide
            // All has 0 and each toggle has id + 10, so the toggles follow it in ascending ID.
            if (listSource.Count > 0)
            {
                var listControls =
                    flpController.Controls.OfType<Control>().OrderBy(f => f.TabIndex)
                        .Select((f, i) => new { Ctrl = f, Index = i });

                foreach (var item in listControls)
                    flpController.Controls.SetChildIndex(item.Ctrl, item.Index);
            }
        }

        private UserGroupCheckbox CreateToggle(ushort id, string name, bool @checked, int width)
        {
            var sb = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Margin = new Padding(0),
                MarkerWidth = 0,
                Name = $"ugcbSelect{id}",
                Offset = new Point(12, 0),
                Padding = new Padding(12, 0, 12, 0),

                Size = new Size(width, 20),
                TabIndex = id + 10,
                Tag = id,
                Text = name
            };

            // A left click flips the toggle itself and requests that state for its ID; a right
            // click asks for focus on the ID, but only while the toggle is checked.
            sb.MouseClick += (ss, ee) =>
            {
                switch (ee.Button)
                {
                    case MouseButtons.Left:
                        var prev = sb.Checked;
                        sb.Checked = !prev;
                        RequestToggle?.Invoke(sb, new FacadeToggleEventArgs() { Indice = new List<ushort> { id }, Checked = !prev });
                        break;

                    case MouseButtons.Right:
                        if (!sb.Checked) return;

                        RequestFocus?.Invoke(sb, new FacadeIndexEventArgs() { Index = id });
                        break;
                }
            };

            return sb;
        }

        public UserGroupCheckbox CreateToggleAll(int width = 120)
        {
            var sb = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = true,
                Font = new Font("Segoe UI", 8.0f),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Name = "ugcbSelectAll",
                Offset = new Point(12, 0),
                Padding = new Padding(12, 0, 12, 0),
                Size = new Size(width, 20),

                TabIndex = 0,
                Tag = "jhoira.ShowHideAll",
                Text = "Show/Hide All"
            };

            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left) return;

                var prev = sb.Checked;
                sb.Checked = !prev;
                // Collects the sibling toggles still in the all-toggle's old state, which are the
                // ones the click should change; unchecking Show/Hide All lists only the checked
                // IDs. The siblings are not changed here, and without a parent the list is null.
                var list
                    = sb.Parent?.Controls.OfType<UserGroupCheckbox>()
                        .Where(f => !object.Equals("jhoira.ShowHideAll", f.Tag) && (f.Checked == prev))
                        .Select(f => f.Tag)
                        .OfType<ushort>().ToList();

                RequestToggle?.Invoke(sb, new FacadeToggleEventArgs() { Indice = list, Checked = !prev });
            };

            return sb;
        }

        /// <summary>
        /// Scrolls the parent so the order-th child of flpSubunits is in view, with positions
        /// measured against the parent's visible area. A child above the top, or taller than the
        /// parent, is aligned to the top; one past the bottom is aligned to the bottom; otherwise
        /// nothing scrolls.
        /// </summary>
        public void DoFocus(Panel parent, FlowLayoutPanel flpSubunits, int order)
        {
            var targ = flpSubunits.Controls.OfType<Control>().ElementAtOrDefault(order);
            if (targ == null) return;

            if (((targ.Top + flpSubunits.Top + flpSubunits.Padding.Vertical) < 0) || (targ.Height >= parent.Height))
            {
                // Converts back to scroll space and caps the result at Maximum - Height: a child
                // at -256 while scrolled 300 gives 44.
                var upTop = targ.Top + flpSubunits.Top + flpSubunits.Padding.Vertical + parent.VerticalScroll.Value;
                var next = upTop;

                if (next > (parent.VerticalScroll.Maximum - parent.Height)) next = (parent.VerticalScroll.Maximum - parent.Height);

                if (next != parent.VerticalScroll.Value)
                {
                    parent.AutoScroll = false;
                    parent.VerticalScroll.Value = next;
                    parent.AutoScroll = true;
                }

                return;
            }

            if ((targ.Bottom + flpSubunits.Top + flpSubunits.Padding.Vertical) > parent.Height)
            {
                // Aligns the bottom: a bottom edge at 520 in a parent 400 high, scrolled 100,
                // gives 520 + 100 - 400 = 220, capped the same way.
                var upTop = targ.Bottom + flpSubunits.Top + flpSubunits.Padding.Vertical + parent.VerticalScroll.Value - parent.Height;
                var next = upTop;

                if (next > (parent.VerticalScroll.Maximum - parent.Height)) next = (parent.VerticalScroll.Maximum - parent.Height);

                if (next != parent.VerticalScroll.Value)
                {
                    parent.AutoScroll = false;
                    parent.VerticalScroll.Value = next;
                    parent.AutoScroll = true;
                }
                
                return;
            }
        }

        /// <summary>
        /// Returns the slot of unitID on its page and the page through the out parameter, or -1
        /// with page 0 when the ID is not checked. For checked {0,3,7,9,12,15,20,21} and unitID 21,
        /// the sorted non-zero index is 6, giving page 1 and slot 1, and the checked ID 0 shifts
        /// the slot to 2.
        /// </summary>
        public int GetOrderOfFocus(ushort unitID, List<ushort> listChecked, out int page)
        {
            page = 0;
            if (!listChecked.Contains(unitID)) return -1;

            if (unitID == INDEX_A2700) return 0;

            var order
                = listChecked.Where(f => f != INDEX_A2700).OrderBy(f => f).ToList()
                    .IndexOf(unitID);
            if (order < 0) return -1;

            var abs = order % MAX_COUNT_VIEW;
            page = order / MAX_COUNT_VIEW;

            if (listChecked.Contains(INDEX_A2700)) abs++;

            return abs;
        }
        #endregion
    }

    /// <summary>
    /// Index holds a unit ID for RequestFocus and a zero-based page number for PageChanged.
    /// </summary>
    public class FacadeIndexEventArgs : EventArgs
    {
        public ushort Index { get; set; }
    }
}
