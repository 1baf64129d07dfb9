using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Menu;
using LanvoNix.Presentation;
using LanvoNix.Util;

namespace LanvoNix.Main
{
    /// <summary>
    /// A model's menu in its window, built by the model's MenuInitializer: group titles that fold
    /// and unfold, and under them the entries the user's level may open. A click opens the entry's
    /// view in the content panel, a right click opens it in a window of its own when the entry
    /// allows that (CanPopupFixed, CanPopupSizable).
    /// </summary>
    public class MenuArea<TType, TConfig> : UserControl where TConfig : AMenuConfig<TType>
    {
        private readonly AMenuInitializer<TType, TConfig> _initializer;
        private readonly List<TConfig> _menus;
        private readonly ListBox lbMenu;
        private readonly FlowLayoutPanel pTools = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(2), BackColor = Color.FromArgb(42, 52, 61) };
        private FormAccuraMain _form;
        private List<uint> _viewList = new List<uint>();

        /// <summary>
        /// The titles folded (ViewListCollapsed of the settings).
        /// </summary>
        public List<uint> ListCollapsed { get; private set; } = new List<uint>();

        /// <summary>
        /// The entries left out of the menu by the favorites panel (ViewListInvisible).
        /// </summary>
        public List<uint> ListInvisible { get; private set; } = new List<uint>();

        public MenuArea(AMenuInitializer<TType, TConfig> initializer)
        {
            _initializer = initializer;
            _menus = initializer.GetListMenu();
            lbMenu = new ListBox
            {
                Dock = DockStyle.Fill,
                BorderStyle = BorderStyle.None,
                DrawMode = DrawMode.OwnerDrawFixed,
                IntegralHeight = false,
                ItemHeight = initializer.MenuHeight,
                BackColor = Color.FromArgb(42, 52, 61),
                ForeColor = Color.White,
            };
            lbMenu.DrawItem += LbMenu_DrawItem;
            lbMenu.MouseClick += LbMenu_MouseClick;
            lbMenu.MouseUp += (ss, ee) => { if (ee.Button == MouseButtons.Right) Choose(lbMenu.IndexFromPoint(ee.Location), true); };
            Dock = DockStyle.Fill;
            Font = new Font("Segoe UI", 9F);
            Controls.Add(lbMenu);
            Controls.Add(pTools);
            pTools.Visible = false;
        }

        public static uint ToId(TType type) => Convert.ToUInt32(type);

        /// <summary>
        /// Puts the menu into the window with the lists of the settings: the views of viewList open
        /// once the window is shown (laid out at its size), and viewList holds the open views again
        /// when it closes.
        /// </summary>
        public void Attach(FormAccuraMain form, List<uint> viewList, List<uint> collapsed, List<uint> invisible)
        {
            _form = form;
            form.MapType = _initializer.MapType;
            _viewList = viewList ?? new List<uint>();
            ListCollapsed = collapsed ?? new List<uint>();
            ListInvisible = invisible ?? new List<uint>();
            form.SetMenu(this);
            Rebuild();
            form.Shown += (ss, ee) =>
            {
                foreach (var id in _viewList.ToList())
                {
                    var config = _menus.FirstOrDefault(f => ToId(f.Menu) == id);
                    if (config != null && IsShown(config)) Open(config, false);
                }
            };
            form.FormClosing += (ss, ee) =>
            {
                _viewList.Clear();
                _viewList.AddRange(form.GetOpenMenus().OfType<TConfig>().Select(f => ToId(f.Menu)));
            };
        }

        public UserButton AddTool(string text, EventHandler click)
        {
            var button = new UserButton { Text = text, Size = new Size(80, 24), Margin = new Padding(1), Font = new Font("Segoe UI", 8F) };
            button.Click += click;
            pTools.Controls.Add(button);
            pTools.Visible = true;
            return button;
        }

        /// <summary>
        /// Lists the titles and the entries shown under the titles that are unfolded.
        /// </summary>
        public void Rebuild()
        {
            lbMenu.BeginUpdate();
            lbMenu.Items.Clear();
            bool isFolded = false;
            foreach (var config in _menus)
            {
                if (config.Control == null && _initializer.IsMenuTitle(config.Menu))
                {
                    isFolded = ListCollapsed.Contains(ToId(config.Menu));
                    lbMenu.Items.Add(config);
                }
                else if (!isFolded && IsShown(config)) lbMenu.Items.Add(config);
            }
            lbMenu.EndUpdate();
        }

        private bool IsShown(TConfig config)
        {
            return config.Control != null
                && AMenuInitializer<TType, TConfig>.IsAllowed(config.Options, UserAuthority.Level)
                && !ListInvisible.Contains(ToId(config.Menu));
        }

        /// <summary>
        /// Opens the entry at index; a title folds or unfolds instead.
        /// </summary>
        public void Choose(int index, bool popup)
        {
            var config = (index >= 0 && index < lbMenu.Items.Count) ? lbMenu.Items[index] as TConfig : null;
            if (config == null) return;
            if (config.Control == null)
            {
                if (popup) return;
                var id = ToId(config.Menu);
                if (!ListCollapsed.Remove(id)) ListCollapsed.Add(id);
                Rebuild();
                return;
            }
            Open(config, popup);
        }

        private void Open(TConfig config, bool popup)
        {
            if (_form == null) return;
            if (!popup) _form.OpenView(config.Control, config.Options, config);
            else if ((config.Options & (MenuOption.CanPopupFixed | MenuOption.CanPopupSizable)) != 0) _form.PopupView(config.Control, config.Options, config);
        }

        private void LbMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Choose(lbMenu.IndexFromPoint(e.Location), false);
        }

        private void LbMenu_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var config = (TConfig)lbMenu.Items[e.Index];
            var isTitle = config.Control == null;
            var back = isTitle ? Color.FromArgb(31, 39, 46) : lbMenu.BackColor;
            if (!isTitle && (e.State & DrawItemState.Selected) != 0) back = Color.FromArgb(79, 129, 189);
            var fore = lbMenu.ForeColor;
            if (!isTitle && _initializer.UseAuthorityColor && (config.Options & MenuOption.AdministratorAbove) != 0)
                fore = AMenuInitializer<TType, TConfig>.MenuColorDev;

            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.Bounds);
            var text = isTitle ? (ListCollapsed.Contains(ToId(config.Menu)) ? "▸ " : "▾ ") + config.Title : "    " + config.Title;
            using (var font = new Font(Font, isTitle ? FontStyle.Bold : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, text, font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
