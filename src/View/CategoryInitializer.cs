using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500
{
    /// <summary>
    /// Fills a one-column grid with category rows (titles and their items) and lets the user check
    /// items by clicking them; clicking a title checks or clears all of its items. A checked row
    /// shows highlighted.
    /// </summary>
    public class CategoryInitializer<TMenu, TTitle>
    {
        private static readonly Color ColorChecked = Color.FromArgb(255, 244, 178);
        private static readonly Color ColorTitle = Color.FromArgb(214, 223, 236);

        private bool _isDisable;

        /// <summary>
        /// One row per config; items in selected start checked. With isDisable nothing can be
        /// checked or cleared.
        /// </summary>
        public void Initialize(DataGridView dv, List<CategoryConfig<TMenu, TTitle>> configs, List<TMenu> selected, bool isDisable = false)
        {
            _isDisable = isDisable;
            dv.Rows.Clear();
            foreach (var config in configs)
            {
                if (!config.IsTitle)
                    config.Checked = selected?.Contains(config.Menu) == true;
                var row = new DataGridViewRow { Tag = config };
                row.CreateCells(dv, config.Title);
                dv.Rows.Add(row);
            }
            foreach (var title in configs.Where(f => f.IsTitle))
                title.Checked = ItemsOf(dv, title).All(f => f.Checked);
            Paint(dv);
        }

        public void InitializeEvents(DataGridView dv)
        {
            dv.CellClick += (sender, e) =>
            {
                if (_isDisable || e.RowIndex < 0)
                    return;
                var config = dv.Rows[e.RowIndex].Tag as CategoryConfig<TMenu, TTitle>;
                if (config == null || !config.Allowed)
                    return;
                config.Checked = !config.Checked;
                if (config.IsTitle)
                {
                    foreach (var item in ItemsOf(dv, config).Where(f => f.Allowed))
                        item.Checked = config.Checked;
                }
                dv.ClearSelection();
                Paint(dv);
            };
        }

        public List<TMenu> GetItemsChecked(DataGridView dv)
        {
            return Configs(dv).Where(f => !f.IsTitle && f.Checked).Select(f => f.Menu).ToList();
        }

        private static IEnumerable<CategoryConfig<TMenu, TTitle>> Configs(DataGridView dv)
        {
            return dv.Rows.Cast<DataGridViewRow>().Select(f => f.Tag).OfType<CategoryConfig<TMenu, TTitle>>();
        }

        private static IEnumerable<CategoryConfig<TMenu, TTitle>> ItemsOf(DataGridView dv, CategoryConfig<TMenu, TTitle> title)
        {
            return Configs(dv).Where(f => !f.IsTitle && Equals(f.ParentMenu, title.ParentMenu));
        }

        private static void Paint(DataGridView dv)
        {
            foreach (DataGridViewRow row in dv.Rows)
            {
                var config = row.Tag as CategoryConfig<TMenu, TTitle>;
                if (config == null)
                    continue;
                var back = config.Checked ? ColorChecked : config.IsTitle ? ColorTitle : dv.DefaultCellStyle.BackColor;
                row.DefaultCellStyle.BackColor = back;
                row.DefaultCellStyle.SelectionBackColor = back;
                row.DefaultCellStyle.ForeColor = config.Allowed ? dv.DefaultCellStyle.ForeColor : SystemColors.GrayText;
            }
        }
    }
}
